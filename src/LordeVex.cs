/*
 * Runs a maintenance window over one PM2000DB connection, which is opened in the constructor and
 * closed when the form closes. It has four tab pages: card and cash-receipt approvals, merging
 * duplicate product codes, deleting product history rows, and renaming unregistered products. Each
 * page loads its lists from the database when it is entered. Row edits are made in the list first
 * and written back only through the page's apply buttons, and a reload throws away any edit that
 * was not applied. On the unregistered-products page, a product name can also be looked up by
 * barcode over TCP when a 10-character business number is found in the registry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace LordeVex
{
	public partial class LordeVex : Form
	{
		/// <summary>
		/// The single database handle shared by every page; it is opened before the form loads and
		/// closed in FormClosing.
		/// </summary>
		PM2000DB m_dbPm2000;
		/// <summary>
		/// Business number read from the registry on entering the unregistered-products page; while
		/// it is empty, barcode name lookups are skipped.
		/// </summary>
		string m_strBizNo = "";
		/// <summary>
		/// Default host for the barcode name lookup, replaced by the registry "ip" value when that
		/// key exists.
		/// </summary>
		string m_strIp = "203.0.113.70";
		/// <summary>
		/// The tab page whose Enter was last accepted; IsEntered uses it to ignore repeated Enter
		/// events, and each page's Leave sets it back to null.
		/// </summary>
		TabPage m_pageEntered;

		#region Constructor
		public LordeVex()
		{
			InitializeComponent();
			
			m_dbPm2000 = new PM2000DB();
			// The connection is opened here but checked only in LordeVex_Load, so a failed open
			// still builds the form and then closes it there.
			m_dbPm2000.OpenDB();

			// Clearing m_pageEntered on Leave means the next Enter of any page is treated as a
			// fresh visit and reloads that page.
			foreach (TabPage page in tabFunc.TabPages)
				page.Leave += delegate { m_pageEntered = null; };
		}
		#endregion

		#region Events... Common
		private void LordeVex_Load(object sender, EventArgs e)
		{
			// When the connection failed, Close raises FormClosing, which still calls CloseDB on
			// the handle.
			if (!m_dbPm2000.IsConnected())
			{
				MessageBox.Show("[DB접속실패] 종료 후 다시 시도해주세요.", "캣포스");
				this.Close();
			}
		}

		private void LordeVex_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_dbPm2000.CloseDB();
		}

		/// <summary>
		/// Under Mono a tab page raises Enter again whenever focus moves between two of its
		/// controls, which would reload the page and drop the selection. Only the first Enter
		/// after the page's Leave is taken, as under Windows.
		/// </summary>
		private bool IsEntered(object sender)
		{
			// Returns true only when the same page raises Enter again before its Leave; the page
			// is recorded in either case, so only the first Enter reloads.
			bool bEntered = (sender != null && sender == m_pageEntered);
			m_pageEntered = sender as TabPage;
			return bEntered;
		}
		#endregion

		#region Events... tabCheckAppr
		private void pageCheckAppr_Enter(object sender, EventArgs e)
		{
			if (IsEntered(sender))
				return;
			// Both pickers start on today, so the first query covers a single day.
			dateBegin.Value = dateEnd.Value = DateTime.Now;
			// If the index was already 0 no SelectedIndexChanged fires, so the explicit load that
			// follows makes sure the lists are filled.
			cbxApprType.SelectedIndex = 0;
			LoadApprList();
		}

		private void btnBeginDateLeft_Click(object sender, EventArgs e)
		{
			dateBegin.Value = dateBegin.Value.AddDays(-1);
		}
		
		private void btnBeginDateRight_Click(object sender, EventArgs e)
		{
			dateBegin.Value = dateBegin.Value.AddDays(+1);
		}

		private void btnEndDateLeft_Click(object sender, EventArgs e)
		{
			dateEnd.Value = dateEnd.Value.AddDays(-1);
		}
		
		private void btnEndDateRight_Click(object sender, EventArgs e)
		{
			dateEnd.Value = dateEnd.Value.AddDays(+1);
		}

		private void cbxApprType_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadApprList();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// LoadApprList passes SelectedIndex straight to the database, so an unselected combo
			// (-1) is forced to "all" (0) first.
			if (cbxApprType.SelectedIndex < 0)
				cbxApprType.SelectedIndex = 0;
			LoadApprList();
		}

		private void btnCanRequest_Click(object sender, EventArgs e)
		{
			if (lvApprList.SelectedItems.Count == 0)
			{
				return;
			}

			if (MessageBox.Show("기취소한 결제건만 취소하십시오.\n취소하시겠습니까?", "현금/카드승인관리", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}

			// Column 2 holds the type text; the card label maps to 1 and anything else, the
			// cash-receipt label, maps to 2.
			int iApprType = (lvApprList.SelectedItems[0].SubItems[2].Text == "카드") ? 1 : 2;
			// Column 0 is a hidden zero-width column holding "1" or "0" for the add-up flag, as
			// written by LoadApprList.
			bool bAddUp = (lvApprList.SelectedItems[0].SubItems[0].Text == "1") ? true : false;

			// Column 4 is the approval number; on failure the list is left as it was so the user
			// can retry.
			if (!m_dbPm2000.MakeCancelTrans(lvApprList.SelectedItems[0].SubItems[4].Text, iApprType, bAddUp))
			{
				MessageBox.Show("승인취소처리를 완료하지 못했습니다.\n다시 시도해주세요.", "현금/카드승인관리");
				return;
			}

			MessageBox.Show("승인취소처리 되었습니다.", "현금/카드승인관리");
			LoadApprList();
		}

		private void btnApprRequest_Click(object sender, EventArgs e)
		{
			if (lvCanList.SelectedItems.Count == 0)
				return;

			// Re-approval takes a row from the cancel list, with the same column layout as the
			// approval list, and asks for no confirmation.
			int iApprType = (lvCanList.SelectedItems[0].SubItems[2].Text == "카드") ? 1 : 2;

			if (!m_dbPm2000.MakeApprTrans(lvCanList.SelectedItems[0].SubItems[4].Text, iApprType))
			{
				MessageBox.Show("승인처리를 완료하지 못했습니다.\n다시 시도해주세요.", "현금/카드승인관리");
				return;
			}

			MessageBox.Show("승인처리 되었습니다.", "현금/카드승인관리");
			LoadApprList();
		}

		private void LoadApprList()
		{
			string strBegin = dateBegin.Value.ToShortDateString();
			// The day after dateEnd is passed as the upper bound, so rows from the end day itself
			// fall inside the range.
			string strEnd = dateEnd.Value.AddDays(1).ToShortDateString();

			lvApprList.Items.Clear();
			// Only '-' is stripped from the culture's short date, so a dash-separated date such as
			// yyyy-MM-dd becomes yyyyMMdd.
			List<ApprItem> arrApprItem = m_dbPm2000.GetApprList(strBegin.Replace("-", ""), strEnd.Replace("-", ""), cbxApprType.SelectedIndex);
			foreach (ApprItem item in arrApprItem)
			{
				// Column order here fixes the SubItems indices the approve and cancel handlers
				// read: 0 flag, 2 type, 4 number.
				lvApprList.Items.Add(new ListViewItem(new string[] { (item.bAddUp) ? "1" : "0", item.strDate, item.strType, item.strTrack2Masked, item.strApprNo, item.strAmt }));
			}

			lvCanList.Items.Clear();
			// Clears the list just used before the variable is reassigned to the cancel query
			// result.
			arrApprItem.Clear();
			arrApprItem = m_dbPm2000.GetCanList(strBegin.Replace("-", ""), strEnd.Replace("-", ""), cbxApprType.SelectedIndex);
			foreach (ApprItem item in arrApprItem)
			{
				lvCanList.Items.Add(new ListViewItem(new string[] { (item.bAddUp) ? "1" : "0", item.strDate, item.strType, item.strTrack2Masked, item.strApprNo, item.strAmt }));
			}
		}

		private void lvApprList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The first click on a column, and any click while ascending, sorts descending; the
			// next click switches to ascending, and so on.
			if (lvApprList.Sorting == SortOrder.Ascending || lvApprList.Sorting == SortOrder.None)
			{
				// The comparer is replaced on every click so it uses the clicked column index.
				lvApprList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvApprList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvApprList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvApprList.Sorting = SortOrder.Ascending;
			}
			lvApprList.Sort();
		}

		private void lvCanList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvCanList.Sorting == SortOrder.Ascending || lvCanList.Sorting == SortOrder.None)
			{
				lvCanList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvCanList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvCanList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvCanList.Sorting = SortOrder.Ascending;
			}
			lvCanList.Sort();
		}
		#endregion

		#region Events... pageMatchItems
		private void pageMatchItems_Enter(object sender, EventArgs e)
		{
			if (IsEntered(sender))
				return;
			LoadGoodsList();
			
			// Both lists are filled from the same rows, so the right list has an item whenever the
			// left one does.
			if (lvGoodsListLeft.Items.Count > 0)
			{
				// Focusing each list in turn fires its Enter, which whitens all rows; the SkyBlue
				// row colour then marks the first row once focus leaves.
				lvGoodsListLeft.Focus();
				lvGoodsListLeft.Items[0].Selected = true;
				lvGoodsListLeft.Items[0].BackColor = Color.SkyBlue;
				lvGoodsListRight.Focus();
				lvGoodsListRight.Items[0].Selected = true;
				lvGoodsListRight.Items[0].BackColor = Color.SkyBlue;
			}

			// Moving focus to the search box fires the right list's Leave, which repaints its
			// selected row SkyBlue.
			tbxSearchLeft.Select();

			cbxDeleteAll.Checked = false;
		}

		private void tbxSearchLeft_Click(object sender, EventArgs e)
		{
			tbxSearchLeft.SelectAll();
		}

		private void tbxSearchRight_Click(object sender, EventArgs e)
		{
			tbxSearchRight.SelectAll();
		}

		private void tbxSearchLeft_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Return and Keys.Enter have the same value (13), so this matches the Enter key
			// like the other search boxes.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				btnSearchLeft.PerformClick();
			}
		}

		private void tbxSearchRight_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				btnSearchRight.PerformClick();
			}
		}

		private void btnSearchLeft_Click(object sender, EventArgs e)
		{
			if (tbxSearchLeft.Text == "" || lvGoodsListLeft.Items.Count == 0)
			{
				return;
			}

			// The list gets focus first so the selection made below shows as highlighted.
			lvGoodsListLeft.Focus();
			// This is a prefix search over the item text and all subitems, starting at row 0, so
			// the first row from the top whose name, barcode, code or other column starts with the
			// text is picked.
			ListViewItem item = lvGoodsListLeft.FindItemWithText(tbxSearchLeft.Text, true, 0, true);
			if (item == null)
			{
				MessageBox.Show("일치하는 항목이 없습니다.", "중복상품관리");
				// When nothing matches, row 0 is selected and focus goes back to the search box
				// with its text selected for retyping.
				lvGoodsListLeft.Items[0].Selected = true;
				tbxSearchLeft.Focus();
				tbxSearchLeft.SelectAll();
				return;
			}

			lvGoodsListLeft.Items[item.Index].EnsureVisible();
			lvGoodsListLeft.Items[item.Index].Selected = true;
		}

		private void btnSearchRight_Click(object sender, EventArgs e)
		{
			if (tbxSearchRight.Text == "" || lvGoodsListRight.Items.Count == 0)
			{
				return;
			}

			lvGoodsListRight.Focus();
			ListViewItem item = lvGoodsListRight.FindItemWithText(tbxSearchRight.Text, true, 0, true);
			if (item == null)
			{
				MessageBox.Show("일치하는 항목이 없습니다.", "중복상품관리");
				lvGoodsListRight.Items[0].Selected = true;
				tbxSearchRight.Focus();
				tbxSearchRight.SelectAll();
				return;
			}

			lvGoodsListRight.Items[item.Index].EnsureVisible();
			lvGoodsListRight.Items[item.Index].Selected = true;
		}

		/// <summary>
		/// Removes the SkyBlue marks while the list has focus and its own selection highlight is
		/// visible; Leave sets the mark again on the selected row.
		/// </summary>
		private void lvProductListLeft_Enter(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvGoodsListLeft.Items)
			{
				item.BackColor = Color.White;
			}
		}

		private void lvProductListRight_Enter(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvGoodsListRight.Items)
			{
				item.BackColor = Color.White;
			}
		}

		private void lvProductListLeft_Leave(object sender, EventArgs e)
		{
			if (lvGoodsListLeft.SelectedItems.Count > 0)
			{
				lvGoodsListLeft.SelectedItems[0].BackColor = Color.SkyBlue;
			}
		}

		private void lvProductListRight_Leave(object sender, EventArgs e)
		{
			if (lvGoodsListRight.SelectedItems.Count > 0)
			{
				lvGoodsListRight.SelectedItems[0].BackColor = Color.SkyBlue;
			}
		}

		/// <summary>
		/// Merges the product selected on the right into the one selected on the left; both rows
		/// must be selected.
		/// </summary>
		private void btnToLeft_Click(object sender, EventArgs e)
		{
			if (lvGoodsListLeft.SelectedItems.Count == 0 || lvGoodsListRight.SelectedItems.Count == 0)
			{
				return;
			}

			// Column 5 is the product code; two rows with the same code cannot be merged.
			if (lvGoodsListLeft.SelectedItems[0].SubItems[5].Text == lvGoodsListRight.SelectedItems[0].SubItems[5].Text)
			{
				MessageBox.Show("제품코드가 같은 항목끼리는 불가능합니다.", "중복상품관리");
				return;
			}

			string msg;
			// When more than one product shares the right-hand code, every product with that code
			// will take the left-hand code, so the user confirms that first.
			if (m_dbPm2000.GetDrugcodeCount(lvGoodsListRight.SelectedItems[0].SubItems[5].Text) > 1)
			{
				msg = lvGoodsListRight.SelectedItems[0].SubItems[5].Text + " 코드로 등록된 상품이 2개이상입니다." +
					  "\n본 제품코드로 등록된 상품은 전체 " + lvGoodsListLeft.SelectedItems[0].SubItems[5].Text + " 코드로 치환됩니다." +
					  "\n진행하시겠습니까?";
				if (MessageBox.Show(msg, "중복상품관리", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
			}
			
			msg = "상품명 : " + lvGoodsListLeft.SelectedItems[0].SubItems[3].Text +
				"\n바코드 : " + lvGoodsListLeft.SelectedItems[0].SubItems[4].Text +
				"\n제품코드 : " + lvGoodsListLeft.SelectedItems[0].SubItems[5].Text +
				"\n재고 : " + (int.Parse(lvGoodsListLeft.SelectedItems[0].SubItems[8].Text) + int.Parse(lvGoodsListRight.SelectedItems[0].SubItems[8].Text)) +
				"\n\n위와 같이 변경되는 것이 맞습니까?";
			if (MessageBox.Show(msg, "중복상품관리", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}

			// Passes the left barcode, left code and left stock, then the right code and right
			// stock; on failure the lists are not reloaded.
			if (!m_dbPm2000.MatchItems(lvGoodsListLeft.SelectedItems[0].SubItems[4].Text, lvGoodsListLeft.SelectedItems[0].SubItems[5].Text, int.Parse(lvGoodsListLeft.SelectedItems[0].SubItems[8].Text),
									   lvGoodsListRight.SelectedItems[0].SubItems[5].Text, int.Parse(lvGoodsListRight.SelectedItems[0].SubItems[8].Text)))
			{
				MessageBox.Show("정상적으로 완료하지 못했습니다.\n다시 시도해주세요.", "중복상품관리");
				return;
			}
			
			LoadGoodsList();
		}

		/// <summary>
		/// Edits only the barcode text in the list and checks the row; the database changes when
		/// btnBarcode_Click writes the checked rows.
		/// </summary>
		private void lvGoodsListLeft_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (lvGoodsListLeft.SelectedItems.Count == 0)
				return;

			InputGoodsInfo dlg = new InputGoodsInfo();
			dlg.GoodsInfo = this.lvGoodsListLeft.SelectedItems[0].SubItems[4].Text;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				lvGoodsListLeft.SelectedItems[0].SubItems[4].Text = dlg.GoodsInfo;
				lvGoodsListLeft.SelectedItems[0].Checked = true;
			}
		}

		/// <summary>
		/// Fills both lists with identical rows: 0 check, 1 serial (hidden), 2 running number, 3
		/// name, 4 barcode, 5 code, 6 unit, 7 sale unit, 8 stock, 9 sale O/X, 10 warehouse O/X.
		/// </summary>
		private void LoadGoodsList(bool bOverseas = false)
		{
			lvGoodsListLeft.Items.Clear();
			lvGoodsListRight.Items.Clear();
			List<GoodsItem> arrGoodsItem = m_dbPm2000.GetGoodsList(bOverseas);
			foreach (GoodsItem item in arrGoodsItem)
			{
				// The running number is the item's position in the result plus one, so rows are
				// numbered from 1 in the database's order, before any sort.
				lvGoodsListLeft.Items.Add(new ListViewItem(new string[] { "", item.iSerialNo.ToString(), (arrGoodsItem.IndexOf(item) + 1).ToString(),
					item.strName, item.strBarcode, item.strDrugcode, item.strUnitName, item.iSaleUnit.ToString(), item.iQty.ToString(), (item.bHasSale) ? "O" : "X", (item.bHasWarehouse) ? "O" : "X" }));
				lvGoodsListRight.Items.Add(new ListViewItem(new string[] { "", item.iSerialNo.ToString(), (arrGoodsItem.IndexOf(item) + 1).ToString(),
					item.strName, item.strBarcode, item.strDrugcode, item.strUnitName, item.iSaleUnit.ToString(), item.iQty.ToString(),  (item.bHasSale) ? "O" : "X", (item.bHasWarehouse) ? "O" : "X"}));
			}
		}

		/// <summary>
		/// Sorting on the left also sorts the right with the same column and order, so both lists
		/// keep the same order.
		/// </summary>
		private void lvGoodsListLeft_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvGoodsListLeft.Sorting == SortOrder.Ascending || lvGoodsListLeft.Sorting == SortOrder.None)
			{
				lvGoodsListLeft.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvGoodsListLeft.Sorting = SortOrder.Descending;
				lvGoodsListRight.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvGoodsListRight.Sorting = SortOrder.Descending;
			}
			else
			{
				lvGoodsListLeft.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvGoodsListLeft.Sorting = SortOrder.Ascending;
				lvGoodsListRight.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvGoodsListRight.Sorting = SortOrder.Ascending;
			}
			lvGoodsListLeft.Sort();
			lvGoodsListRight.Sort();
		}

		private void btnDeleteGoods_Click(object sender, EventArgs e)
		{
			string strDrugcodes = "";
			// Builds a quoted, comma-separated list of the checked codes with inner single quotes
			// doubled; codes A and B'C give 'A', 'B''C'.
			foreach (ListViewItem item in lvGoodsListLeft.CheckedItems)
				strDrugcodes += "'" + item.SubItems[5].Text.Replace("'", "''") + "', ";
			// Removes the trailing ", "; with no checked rows an empty string is passed to
			// DeleteItems.
			strDrugcodes = (strDrugcodes.Length > 0) ? (strDrugcodes.Remove(strDrugcodes.Length - 2, 2)) : "";

			m_dbPm2000.DeleteItems(strDrugcodes);
			LoadGoodsList();
		}

		private void btnDeleteBarcode_Click(object sender, EventArgs e)
		{
			List<string> vDrugcodes = new List<string>();
			List<string> vBarcodes = new List<string>();

			// Builds two parallel lists from the checked rows, with the code and barcode at the
			// same index.
			foreach (ListViewItem item in lvGoodsListLeft.CheckedItems)
			{
				vDrugcodes.Add(item.SubItems[5].Text);
				vBarcodes.Add(item.SubItems[4].Text);
			}

			m_dbPm2000.DeleteBarcodeItems(vDrugcodes, vBarcodes);
			LoadGoodsList();
		}

		private void btnRefreshGoods_Click(object sender, EventArgs e)
		{
			LoadGoodsList();
		}

		private void btnOverseas_Click(object sender, EventArgs e)
		{
			LoadGoodsList(true);
		}

		private void btnBarcode_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvGoodsListLeft.CheckedItems)
			{
				// Writes each checked row's barcode, usually one edited by double-click, keyed by
				// the serial in column 1.
				m_dbPm2000.UpdateBarcode(item.SubItems[1].Text, item.SubItems[4].Text);
			}
			LoadGoodsList();
		}

		private void cbxDeleteAll_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxDeleteAll.Checked)
			{
				// Only the left list's rows are checked; the delete and barcode buttons read
				// CheckedItems of the left list alone.
				foreach (ListViewItem item in lvGoodsListLeft.Items)
				{
					item.Checked = true;
				}
			}
			else
			{
				foreach (ListViewItem item in lvGoodsListLeft.Items)
				{
					item.Checked = false;
				}
			}
		}
		#endregion

		#region Events... tabDeleteItem
		private void pageDeleteItem_Enter(object sender, EventArgs e)
		{
			if (IsEntered(sender))
				return;
			LoadUnitList();
			tbxSearchUnit.Select();
		}

		private void tbxSearchUnit_Click(object sender, EventArgs e)
		{
			tbxSearchUnit.SelectAll();
		}

		private void tbxSearchUnit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Any key other than Enter is ignored, so typing goes on normally.
			if (e.KeyChar != ((char)Keys.Enter))
			{
				return;
			}

			btnSearchUnit.PerformClick();
		}

		private void btnSearchUnit_Click(object sender, EventArgs e)
		{
			if (tbxSearchUnit.Text == "" || lvUnitList.Items.Count == 0)
			{
				return;
			}

			// Prefix match over every column, starting from the top; the first matching row is
			// selected alone after clearing the current selection.
			ListViewItem item = lvUnitList.FindItemWithText(tbxSearchUnit.Text, true, 0, true);
			if (item == null)
			{
				MessageBox.Show("일치하는 항목이 없습니다.", "상품히스토리삭제");
				tbxSearchUnit.Focus();
				tbxSearchUnit.SelectAll();
				return;
			}

			lvUnitList.Focus();
			lvUnitList.SelectedItems.Clear();
			lvUnitList.Items[item.Index].EnsureVisible();
			lvUnitList.Items[item.Index].Selected = true;
		}

		private void btnDeleteUnit_Click(object sender, EventArgs e)
		{
			if (lvUnitList.SelectedItems.Count == 0)
			{
				return;
			}

			// Each code keeps its main row: when the selected rows of a code are all of its rows,
			// nothing is deleted.
			foreach (ListViewItem item in lvUnitList.SelectedItems)
			{
				// Example: a code with 3 history rows and 2 of them selected passes (3 > 2);
				// selecting all 3 stops the whole deletion before anything is deleted.
				if (m_dbPm2000.GetHistoryDrugcodeCount(item.SubItems[5].Text) <= lvUnitList.SelectedItems.Cast<ListViewItem>().Count(i => i.SubItems[5].Text == item.SubItems[5].Text))
				{
					MessageBox.Show("선택하신 상품은 히스토리가 아닌 메인상품내역입니다.\n삭제가 불가능합니다.", "상품히스토리삭제");
					return;
				}
			}

			foreach (ListViewItem item in lvUnitList.SelectedItems)
			{
				// Rows are deleted one at a time by the serial in column 0.
				m_dbPm2000.DeleteUnit(item.SubItems[0].Text);
			}

			LoadUnitList();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadUnitList();
		}

		private void LoadUnitList()
		{
			lvUnitList.Items.Clear();

			List<UnitItem> arrUnitItem = m_dbPm2000.GetUnitList();
			foreach (UnitItem item in arrUnitItem)
			{
				// Column order: 0 serial (hidden), 1 running number, 2 change date, 3 name, 4
				// barcode, 5 code, 6 unit, 7 sale unit, 8 pack count, 9 sale price, 10 purchase
				// price.
				lvUnitList.Items.Add(new ListViewItem(new string[] { item.iSerialNo.ToString(), (arrUnitItem.IndexOf(item) + 1).ToString(), item.strChangeDate, item.strName, item.strBarcode, item.strDrugcode,
					item.strUnit, item.iSaleUnit.ToString(), item.iPackCnt.ToString(), item.iSalePrice.ToString(), item.iPurchasePrice.ToString() }));
			}
		}

		private void lvUnitList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvUnitList.Sorting == SortOrder.Ascending || lvUnitList.Sorting == SortOrder.None)
			{
				lvUnitList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvUnitList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvUnitList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvUnitList.Sorting = SortOrder.Ascending;
			}
			lvUnitList.Sort();
		}
		#endregion

		#region Events... tabNonamed
		private void pageNonamed_Enter(object sender, EventArgs e)
		{
			if (IsEntered(sender))
				return;
			LoadNonamedList();
			// The sale lists are cleared because no product is selected yet after the reload.
			lvSaleMainList.Items.Clear();
			lvSaleSubList.Items.Clear();
			tbxSearchNonamed.Select();

			// The lookup box stays disabled until a selected product's barcode is found.
			EnableEvnotecNamed(false, "");

			RegistryKey regHive = Registry.CurrentUser;
			RegistryKey regKey = regHive.OpenSubKey("Software\\Evnotec", true);
			
			if (regKey != null) 
			{
				// The business number must be exactly 10 characters; any other length clears it,
				// which turns off the barcode lookup and automatic renaming.
				m_strBizNo = Convert.ToString(regKey.GetValue("bizno"));
				// The current host is used as the default, so a missing "ip" value keeps the
				// previous host; a missing key leaves both fields as they were.
				m_strIp = Convert.ToString(regKey.GetValue("ip", m_strIp));
				if (m_strBizNo.Length != 10)
				{
					m_strBizNo = "";
				}
				regKey.Close();
			}
		}

		private void tbxSearchNonamed_Click(object sender, EventArgs e)
		{
			tbxSearchNonamed.SelectAll();
		}

		private void tbxSearchNonamed_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != ((char)Keys.Enter))
			{
				return;
			}
			btnSearchNonamed.PerformClick();
		}

		private void btnSearchNonamed_Click(object sender, EventArgs e)
		{
			if (tbxSearchNonamed.Text == "" || lvNonamedList.Items.Count == 0)
			{
				return;
			}

			ListViewItem item = lvNonamedList.FindItemWithText(tbxSearchNonamed.Text, true, 0, true);
			if (item == null)
			{
				MessageBox.Show("일치하는 항목이 없습니다.", "미등록상품관리");
				tbxSearchNonamed.Focus();
				tbxSearchNonamed.SelectAll();
				return;
			}

			lvNonamedList.Focus();
			lvNonamedList.SelectedItems.Clear();
			lvNonamedList.Items[item.Index].EnsureVisible();
			lvNonamedList.Items[item.Index].Selected = true;
		}

		private void LoadNonamedList()
		{
			lvNonamedList.Items.Clear();

			List<GoodsItem> arrGoodsItem = m_dbPm2000.GetNonamedList();
			foreach (GoodsItem item in arrGoodsItem)
			{
				// Column order: 0 check, 1 serial, 2 running number, 3 name, 4 barcode, 5 code, 6
				// unit, 7 sale unit, 8 stock; the rename and delete handlers read columns 3 to 5.
				lvNonamedList.Items.Add(new ListViewItem(new string[] { "", item.iSerialNo.ToString(), (arrGoodsItem.IndexOf(item) + 1).ToString(), item.strName, item.strBarcode, item.strDrugcode,
					item.strUnitName, item.iSaleUnit.ToString(), item.iQty.ToString() }));
			}
		}

		private void lvNonamedList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvNonamedList.SelectedItems.Count <= 0)
			{
				return;
			}

			string strDrugcode = lvNonamedList.SelectedItems[0].SubItems[5].Text;

			// Loads the sales that contain the selected code and clears the item lines, which
			// belonged to the previously selected sale.
			List<SaleMain> arrSaleMain = m_dbPm2000.GetSaleMainList(strDrugcode);
			lvSaleSubList.Items.Clear();
			lvSaleMainList.Items.Clear();
			foreach (SaleMain item in arrSaleMain)
			{
				// Column 0 holds the order number in a hidden column;
				// lvSaleMainList_SelectedIndexChanged reads it to load the lines.
				lvSaleMainList.Items.Add(new ListViewItem(new string[] { item.strOrderNo, (arrSaleMain.IndexOf(item) + 1).ToString(), item.strDate,
					item.strSeller, item.strCustomer, item.strEtc, item.strOtc, item.strTotal }));
			}

			// With no business number the lookup box is left in whatever state it had, disabled
			// after entering the page.
			if (m_strBizNo != "")
			{
				string strBarcode = lvNonamedList.SelectedItems[0].SubItems[4].Text;
				string strName = "";
				if (CheckEvnotecDB(strBarcode, ref strName))
				{
					EnableEvnotecNamed(true, strName);
				}
				else
				{
					EnableEvnotecNamed(false, "바코드없음");
				}
			}

		}

		public bool CheckEvnotecDB(string strBarcode, ref string strName)
		{
			// strBarcode is a copy of the caller's value here, so the trimmed barcode is used only
			// for this request.
			GetBarcode(ref strBarcode);

			string formatSend = "{0}XX{1:D6}CRE835{2}{3}{4}{5}{6}{7}{8}";
			// The frame starts with char 0x02 and "XX", then the barcode length plus 33 padded to
			// six digits (a 13-digit barcode gives 000046), the fixed text, the business number,
			// four spaces, and the barcode between char 28 separators, and it ends with char 3.
			string strSend = string.Format(formatSend, (char)0x02, strBarcode.Length + 33, m_strBizNo, "    ", (char)28, strBarcode, (char)28, (char)28, (char)3);
			string strRecv = "";
			
			SocketNetwork tcp = new SocketNetwork();
			// Host, port, frame and the value 1000 go to SocketNetwork.Proc; a failed call or an
			// empty extracted name returns false and leaves strName unchanged.
			if (tcp.Proc(m_strIp, 15042, strSend, ref strRecv, 1000))
			{
				string strGoodsName = ExtractGoodsName(strRecv);
				if (strGoodsName != "")
				{
					strName = strGoodsName;
					return true;
				}
			}
			return false;
		}

		public void EnableEvnotecNamed(bool bOpen, string strMsg)
		{
			tbxEvnotecNamed.Text = strMsg;
			tbxEvnotecNamed.Enabled = bOpen;
			btnEvnotecNamedApply.Enabled = bOpen;
		}

		/// <summary>
		/// Drops any characters before the first "880" that starts within the first four positions;
		/// "00880123" becomes "880123", and barcodes shorter than 6 characters or with no such
		/// "880" stay unchanged.
		/// </summary>
		public void GetBarcode(ref string strBarcode)
		{
			if (strBarcode.Length < 6)
				return;
			for(int i = 0; i < 4; i++)
			{
				if (strBarcode.Substring(i, 3) == "880")
				{
					strBarcode = strBarcode.Substring(i, strBarcode.Length - i);
					break;
				}
			}
		}

		public string ExtractGoodsName(string strRecv)
		{
			// The four characters at offset 25 must be "0000", otherwise no name is taken; the
			// reply must be at least 29 characters for this read.
			if (strRecv.Substring(25, 4) != "0000")
			{
				return "";
			}

			int iBegin = 0;
			int iEnd = 0;
			int iCount = 0;
			// Counts char 28 separators; the name is the text between the third and the fourth, so
			// "...<28>a<28>b<28>NAME<28>..." gives NAME.
			for (int i = 0; i < strRecv.Length; i++)
			{
				if (strRecv[i] == 28)
				{
					iCount++;
				}
				if (iBegin == 0)
				{
					if (iCount == 3)
					{
						// iBegin points just past the third separator, and the else branch then
						// only watches for the fourth.
						iBegin = i + 1;
					}
				}
				else if (iCount == 4)
				{
					iEnd = i;
					break;
				}
			}
			return strRecv.Substring(iBegin, (iEnd - iBegin));
		}

		private void lvSaleMainList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvSaleMainList.SelectedItems.Count <= 0)
			{
				return;
			}

			// Column 0 is the hidden order number written by lvNonamedList_SelectedIndexChanged.
			string strOrderNo = lvSaleMainList.SelectedItems[0].SubItems[0].Text;

			List<SaleSub> arrSaleSub = m_dbPm2000.GetSaleSubList(strOrderNo);
			lvSaleSubList.Items.Clear();
			foreach (SaleSub item in arrSaleSub)
			{
				// Item lines are numbered from 1 in the order the database returned them.
				lvSaleSubList.Items.Add(new ListViewItem(new string[] { item.strOrderNo, (arrSaleSub.IndexOf(item) + 1).ToString(), item.strName,
					item.strUnitName, item.iSaleUnit.ToString(), item.iQty.ToString(), item.strPrice, item.strAmt }));
			}			
		}

		private void lvNonamedList_Enter(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvNonamedList.Items)
			{
				item.BackColor = Color.White;
			}
		}

		private void lvSaleMainList_Enter(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvSaleMainList.Items)
			{
				item.BackColor = Color.White;
			}
		}

		private void lvNonamedList_Leave(object sender, EventArgs e)
		{
			if (lvNonamedList.SelectedItems.Count > 0)
			{
				lvNonamedList.SelectedItems[0].BackColor = Color.SkyBlue;
			}
		}

		private void lvSaleMainList_Leave(object sender, EventArgs e)
		{
			if (lvSaleMainList.SelectedItems.Count > 0)
			{
				lvSaleMainList.SelectedItems[0].BackColor = Color.SkyBlue;
			}
		}

		private void lvNonamedList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (lvNonamedList.SelectedItems.Count == 0)
				return;

			// As with the barcode edit, only the list's name column changes and the row is
			// checked; btnName_Click writes it to the database.
			InputGoodsInfo dlg = new InputGoodsInfo("변경하실 상품명을 입력해주세요.");
			dlg.GoodsInfo = this.lvNonamedList.SelectedItems[0].SubItems[3].Text;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				lvNonamedList.SelectedItems[0].SubItems[3].Text = dlg.GoodsInfo;
				lvNonamedList.SelectedItems[0].Checked = true;
			}
		}

		private void btnEvnotecNamedApply_Click(object sender, EventArgs e)
		{
			if (lvNonamedList.SelectedItems.Count == 0)
				return;

			// Copies the looked-up name into the selected row and checks it, so btnName_Click
			// writes it to the database.
			lvNonamedList.SelectedItems[0].SubItems[3].Text = tbxEvnotecNamed.Text;
			lvNonamedList.SelectedItems[0].Checked = true;
		}

		private void lvNonamedList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvNonamedList.Sorting == SortOrder.Ascending || lvNonamedList.Sorting == SortOrder.None)
			{
				lvNonamedList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvNonamedList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvNonamedList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvNonamedList.Sorting = SortOrder.Ascending;
			}
			lvNonamedList.Sort();
		}

		private void lvSaleMainList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvSaleMainList.Sorting == SortOrder.Ascending || lvSaleMainList.Sorting == SortOrder.None)
			{
				lvSaleMainList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvSaleMainList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvSaleMainList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvSaleMainList.Sorting = SortOrder.Ascending;
			}
			lvSaleMainList.Sort();
		}

		private void lvSaleSubList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvSaleSubList.Sorting == SortOrder.Ascending || lvSaleSubList.Sorting == SortOrder.None)
			{
				lvSaleSubList.ListViewItemSorter = new ListViewItemComparer(e.Column, "DESC");
				lvSaleSubList.Sorting = SortOrder.Descending;
			}
			else
			{
				lvSaleSubList.ListViewItemSorter = new ListViewItemComparer(e.Column, "ASC");
				lvSaleSubList.Sorting = SortOrder.Ascending;
			}
			lvSaleSubList.Sort();
		}

		private void btnDeleteNonamed_Click(object sender, EventArgs e)
		{
			string strDrugcodes = "";
			// Takes every row in the list, checked or not, and builds the same quoted list as the
			// checked-row delete.
			foreach (ListViewItem item in lvNonamedList.Items)
				strDrugcodes += "'" + item.SubItems[5].Text.Replace("'", "''") + "', ";
			strDrugcodes = (strDrugcodes.Length > 0) ? (strDrugcodes.Remove(strDrugcodes.Length - 2, 2)) : "";

			m_dbPm2000.DeleteItems(strDrugcodes);
			LoadNonamedList();
		}

		private void btnDeleteSelNonamed_Click(object sender, EventArgs e)
		{
			string strDrugcodes = "";
			foreach (ListViewItem item in lvNonamedList.CheckedItems)
				strDrugcodes += "'" + item.SubItems[5].Text.Replace("'", "''") + "', ";
			strDrugcodes = (strDrugcodes.Length > 0) ? (strDrugcodes.Remove(strDrugcodes.Length - 2, 2)) : "";

			m_dbPm2000.DeleteItems(strDrugcodes);
			LoadNonamedList();
		}

		private void btnChangeAll_Click(object sender, EventArgs e)
		{
			// Does nothing without a business number; otherwise each row's barcode is looked up in
			// turn, one request per row.
			if (m_strBizNo != "")
			{
				foreach (ListViewItem item in lvNonamedList.Items)
				{
					string strBarcode = item.SubItems[4].Text;
					string strName = "";
					if (CheckEvnotecDB(strBarcode, ref strName))
					{
						// Names found are written straight to the database by code without
						// checking rows; rows whose lookup fails keep their name.
						m_dbPm2000.UpdateGoodsName(item.SubItems[5].Text, strName);
					}
				}

				LoadNonamedList();
			}
		}

		private void btnName_Click(object sender, EventArgs e)
		{
			// Writes the name in column 3 of every checked row, keyed by its code in column 5,
			// then reloads, which clears the checks.
			foreach (ListViewItem item in lvNonamedList.CheckedItems)
			{
				m_dbPm2000.UpdateGoodsName(item.SubItems[5].Text, item.SubItems[3].Text);
			}
			LoadNonamedList();
		}
		#endregion
	}
}
