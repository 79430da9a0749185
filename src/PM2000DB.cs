/*
 * Runs every query of the tool's pages over one MySQL connection that OpenDB must open first.
 * MakeCommand builds each command and attaches m_trans when it is set. Execute returns affected
 * rows, Count returns a scalar as an int, and Select maps each result row through a function into
 * a list. The public methods are grouped by the form page that uses them. MatchItems is the only
 * method that sets m_trans, and it clears it again, so every other statement runs on its own.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;

namespace LordeVex
{
	/// <summary>
	/// The PM2000 database, reached through the connection string "PM2000" in App.config.
	/// Dates are passed as yyyyMMdd; every value goes in as a parameter (@p0, @p1, ...).
	/// </summary>
	public class PM2000DB
	{
		/// <summary>
		/// Stays null until OpenDB runs; MakeCommand uses it for every command, so queries need an
		/// open connection.
		/// </summary>
		MySqlConnection m_conn;
		/// <summary>
		/// Non-null only while MatchItems runs; while it is null, each statement commits by itself.
		/// </summary>
		MySqlTransaction m_trans;

		#region Connection
		/// <summary>
		/// Any failure, including a missing "PM2000" entry (which throws NullReferenceException on
		/// .ConnectionString), is only written to the console, so callers must check IsConnected.
		/// </summary>
		public void OpenDB()
		{
			try
			{
				m_conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["PM2000"].ConnectionString);
				m_conn.Open();
			}
			catch (Exception e)
			{
				Console.WriteLine("[ERROR] OpenDB : " + e.Message);
			}
		}

		public bool IsConnected()
		{
			return m_conn != null && m_conn.State == System.Data.ConnectionState.Open;
		}

		public void CloseDB()
		{
			if (m_conn != null)
				m_conn.Close();
		}

		MySqlCommand MakeCommand(string strSql, object[] arrParam)
		{
			MySqlCommand cmd = new MySqlCommand(strSql, m_conn, m_trans);
			// Parameter names come from argument position, so the first extra argument binds to
			// @p0, the second to @p1, and so on; the order of arguments must match the numbers
			// used in the SQL. With no arguments, no parameters are added.
			for (int i = 0; i < arrParam.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, arrParam[i]);
			return cmd;
		}

		int Execute(string strSql, params object[] arrParam)
		{
			using (MySqlCommand cmd = MakeCommand(strSql, arrParam))
				return cmd.ExecuteNonQuery();
		}

		int Count(string strSql, params object[] arrParam)
		{
			// COUNT(*) comes back as a 64-bit value, so Convert.ToInt32 turns it into an int.
			using (MySqlCommand cmd = MakeCommand(strSql, arrParam))
				return Convert.ToInt32(cmd.ExecuteScalar());
		}

		List<T> Select<T>(Func<MySqlDataReader, T> fnMake, string strSql, params object[] arrParam)
		{
			List<T> arrItem = new List<T>();
			using (MySqlCommand cmd = MakeCommand(strSql, arrParam))
			using (MySqlDataReader reader = cmd.ExecuteReader())
			{
				// fnMake runs once per row while the reader sits on that row and reads columns by
				// index, so the SELECT column order must match the mapping.
				while (reader.Read())
					arrItem.Add(fnMake(reader));
			}
			return arrItem;
		}
		#endregion

		#region tabCheckAppr
		public List<ApprItem> GetApprList(string strBegin, string strEnd, int iApprType)
		{
			return GetApprList(strBegin, strEnd, iApprType, 0);
		}

		public List<ApprItem> GetCanList(string strBegin, string strEnd, int iApprType)
		{
			return GetApprList(strBegin, strEnd, iApprType, 1);
		}

		List<ApprItem> GetApprList(string strBegin, string strEnd, int iApprType, int iCancel)
		{
			// iCancel picks uncancelled (0) or cancelled (1) rows. The date range includes
			// strBegin and excludes strEnd. iApprType 0 makes "@p3 = 0" true and lists every type.
			// appr_type 1 is labelled as card and any other value as cash receipt.
			return Select(r => new ApprItem
			{
				strDate = r.GetString(0),
				strType = (r.GetInt32(1) == 1) ? "카드" : "현금영수증",
				strTrack2 = r.GetString(2),
				strTrack2Masked = MaskTrack2(r.GetString(2)),
				strApprNo = r.GetString(3),
				strAmt = r.GetInt32(4).ToString(),
				bAddUp = r.GetInt32(5) != 0
			}, "SELECT DATE_FORMAT(appr_date, '%Y-%m-%d %H:%i:%s'), appr_type, track2, appr_no, amt, add_up FROM appr " +
			   "WHERE cancel = @p0 AND appr_date >= @p1 AND appr_date < @p2 AND (@p3 = 0 OR appr_type = @p3) ORDER BY appr_date",
			   iCancel, strBegin, strEnd, iApprType);
		}

		/// <summary>
		/// Keeps the first 6 and last 4 digits of the card number (the part before '=').
		/// </summary>
		static string MaskTrack2(string strTrack2)
		{
			// Only the part before the first '=' is kept, and a track without '=' is used whole.
			string strNumber = strTrack2.Split('=')[0];
			if (strNumber.Length <= 10)
				return strNumber;
			// A 16-digit number becomes its first 6 digits, 6 stars and its last 4, so
			// "9410123456781234=2512" gives "941012******1234". Eleven digits get one star, and
			// "94101234" (8 digits) is returned unmasked.
			return strNumber.Substring(0, 6) + new string('*', strNumber.Length - 10) + strNumber.Substring(strNumber.Length - 4);
		}

		public bool MakeCancelTrans(string strApprNo, int iApprType, bool bAddUp)
		{
			// With bAddUp true, every uncancelled row with this number and type is cancelled. With
			// false, LIMIT 1 cancels just one of them. The result is true when at least one row
			// changed.
			return Execute("UPDATE appr SET cancel = 1 WHERE cancel = 0 AND appr_no = @p0 AND appr_type = @p1" + (bAddUp ? "" : " LIMIT 1"), strApprNo, iApprType) > 0;
		}

		public bool MakeApprTrans(string strApprNo, int iApprType)
		{
			// Restores every cancelled row with this number and type whatever its add_up, and
			// returns false when none is left to restore.
			return Execute("UPDATE appr SET cancel = 0 WHERE cancel = 1 AND appr_no = @p0 AND appr_type = @p1", strApprNo, iApprType) > 0;
		}
		#endregion

		#region pageMatchItems
		public List<GoodsItem> GetGoodsList(bool bOverseas)
		{
			// With bOverseas false, "@p0 = 0" holds and all goods are listed. With true, only
			// barcodes not starting with 880 remain, so "0008802222222222" still counts as
			// overseas.
			return Select(MakeGoodsItem, GoodsSelect + "@p0 = 0 OR barcode NOT LIKE '880%' ORDER BY name", bOverseas);
		}

		/// <summary>
		/// The goods columns that MakeGoodsItem reads, with the sale and stock receipt flags.
		/// </summary>
		const string GoodsSelect = "SELECT serial_no, name, barcode, drugcode, unit_name, sale_unit, qty, " +
			"EXISTS (SELECT 1 FROM sale_sub s WHERE s.drugcode = g.drugcode), EXISTS (SELECT 1 FROM warehouse w WHERE w.drugcode = g.drugcode) " +
			"FROM goods g WHERE ";

		/// <summary>
		/// Indexes follow GoodsSelect; the two EXISTS columns come back as 0 or 1 and become the
		/// sale and stock receipt flags.
		/// </summary>
		static GoodsItem MakeGoodsItem(MySqlDataReader r)
		{
			return new GoodsItem
			{
				iSerialNo = r.GetInt32(0),
				strName = r.GetString(1),
				strBarcode = r.GetString(2),
				strDrugcode = r.GetString(3),
				strUnitName = r.GetString(4),
				iSaleUnit = r.GetInt32(5),
				iQty = r.GetInt32(6),
				bHasSale = r.GetInt32(7) != 0,
				bHasWarehouse = r.GetInt32(8) != 0
			};
		}

		public int GetDrugcodeCount(string strDrugcode)
		{
			return Count("SELECT COUNT(*) FROM goods WHERE drugcode = @p0", strDrugcode);
		}

		/// <summary>
		/// Moves everything of the right product code onto the left goods row, which gets both
		/// stocks, and removes the right code's goods rows; all or nothing.
		/// </summary>
		public bool MatchItems(string strBarcode, string strDrugcode, int iQty, string strRightDrugcode, int iRightQty)
		{
			// Once m_trans is set, every Execute below goes through MakeCommand into this
			// transaction.
			m_trans = m_conn.BeginTransaction();
			try
			{
				// Only the left row matching both code and barcode gets the summed stock, for
				// example 3 + 5 = 8. Other goods rows with the left code keep their qty.
				Execute("UPDATE goods SET qty = @p0 WHERE drugcode = @p1 AND barcode = @p2", iQty + iRightQty, strDrugcode, strBarcode);
				// Only these three fixed table names are put into the SQL text; both codes still
				// go in as parameters.
				foreach (string strTable in new string[] { "sale_sub", "warehouse", "goods_unit" })
					Execute("UPDATE " + strTable + " SET drugcode = @p0 WHERE drugcode = @p1", strDrugcode, strRightDrugcode);
				// Removes every goods row with the right code, so two rows sharing it both go.
				Execute("DELETE FROM goods WHERE drugcode = @p0", strRightDrugcode);
				m_trans.Commit();
				return true;
			}
			catch (Exception e)
			{
				Console.WriteLine("[ERROR] MatchItems : " + e.Message);
				// Undoes every statement above, so no partial move stays behind.
				m_trans.Rollback();
				return false;
			}
			finally
			{
				// Runs after both commit and rollback, so later commands are not tied to the
				// finished transaction.
				m_trans = null;
			}
		}

		/// <summary>
		/// strDrugcodes is a list of quoted codes, put into IN (...) as it is.
		/// </summary>
		public void DeleteItems(string strDrugcodes)
		{
			// An empty list is skipped because "IN ()" is not valid MySQL.
			if (strDrugcodes != "")
				Execute("DELETE FROM goods WHERE drugcode IN (" + strDrugcodes + ")");
		}

		public void DeleteBarcodeItems(List<string> vDrugcodes, List<string> vBarcodes)
		{
			// Codes and barcodes pair up by index, and vBarcodes must be at least as long as
			// vDrugcodes. The row's barcode is set to '' and the row itself stays.
			for (int i = 0; i < vDrugcodes.Count; i++)
				Execute("UPDATE goods SET barcode = '' WHERE drugcode = @p0 AND barcode = @p1", vDrugcodes[i], vBarcodes[i]);
		}

		public void UpdateBarcode(string strSerialNo, string strBarcode)
		{
			// Matches a single row by serial number, so other rows sharing its code keep their
			// barcode.
			Execute("UPDATE goods SET barcode = @p0 WHERE serial_no = @p1", strBarcode, strSerialNo);
		}
		#endregion

		#region tabDeleteItem
		public List<UnitItem> GetUnitList()
		{
			// Ordered by code, then by change date, so each code's history comes out grouped,
			// oldest first.
			return Select(r => new UnitItem
			{
				iSerialNo = r.GetInt32(0),
				strChangeDate = r.GetString(1),
				strName = r.GetString(2),
				strBarcode = r.GetString(3),
				strDrugcode = r.GetString(4),
				strUnit = r.GetString(5),
				iSaleUnit = r.GetInt32(6),
				iPackCnt = r.GetInt32(7),
				iSalePrice = r.GetInt32(8),
				iPurchasePrice = r.GetInt32(9)
			}, "SELECT serial_no, DATE_FORMAT(change_date, '%Y-%m-%d'), name, barcode, drugcode, unit, sale_unit, pack_cnt, sale_price, purchase_price " +
			   "FROM goods_unit ORDER BY drugcode, change_date");
		}

		public int GetHistoryDrugcodeCount(string strDrugcode)
		{
			// Counts history rows in goods_unit for one code, not goods rows.
			return Count("SELECT COUNT(*) FROM goods_unit WHERE drugcode = @p0", strDrugcode);
		}

		public void DeleteUnit(string strSerialNo)
		{
			Execute("DELETE FROM goods_unit WHERE serial_no = @p0", strSerialNo);
		}
		#endregion

		#region tabNonamed
		public List<GoodsItem> GetNonamedList()
		{
			// Matches only names that are exactly ''; a NULL name never equals '' in SQL, so such
			// rows are not listed.
			return Select(MakeGoodsItem, GoodsSelect + "name = '' ORDER BY serial_no");
		}

		public List<SaleMain> GetSaleMainList(string strDrugcode)
		{
			// Lists each sale containing at least one line with this code once, oldest first.
			return Select(r => new SaleMain
			{
				strOrderNo = r.GetString(0),
				strDate = r.GetString(1),
				strSeller = r.GetString(2),
				strCustomer = r.GetString(3),
				strEtc = r.GetInt32(4).ToString(),
				strOtc = r.GetInt32(5).ToString(),
				strTotal = r.GetInt32(6).ToString()
			}, "SELECT order_no, DATE_FORMAT(sale_date, '%Y-%m-%d %H:%i:%s'), seller, customer, etc_amt, otc_amt, total_amt FROM sale_main " +
			   "WHERE order_no IN (SELECT order_no FROM sale_sub WHERE drugcode = @p0) ORDER BY sale_date", strDrugcode);
		}

		public List<SaleSub> GetSaleSubList(string strOrderNo)
		{
			// The name comes from goods by code: LIMIT 1 picks one row when several share the
			// code, and IFNULL gives '' when no goods row has it.
			return Select(r => new SaleSub
			{
				strOrderNo = r.GetString(0),
				strName = r.GetString(1),
				strUnitName = r.GetString(2),
				iSaleUnit = r.GetInt32(3),
				iQty = r.GetInt32(4),
				strPrice = r.GetInt32(5).ToString(),
				strAmt = r.GetInt32(6).ToString()
			}, "SELECT order_no, IFNULL((SELECT name FROM goods g WHERE g.drugcode = s.drugcode LIMIT 1), ''), unit_name, sale_unit, qty, price, amt " +
			   "FROM sale_sub s WHERE order_no = @p0 ORDER BY serial_no", strOrderNo);
		}

		public void UpdateGoodsName(string strDrugcode, string strName)
		{
			// Renames every goods row with this code, not only one row.
			Execute("UPDATE goods SET name = @p0 WHERE drugcode = @p1", strName, strDrugcode);
		}
		#endregion
	}
}
