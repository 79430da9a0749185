/*
 * Tests the goods-matching page on four goods rows: listing with sale and stock flags, barcode
 * search, editing, deletion, and merging of two product codes with its rollback. Each test starts
 * from GoodsRows, and results are read from the list columns or straight from the database through
 * Helper.Query.
 */
using System.Windows.Forms;
using Xunit;

namespace LordeVex
{
	public class MatchItemsTests
	{
		/// <summary>
		/// Two rows share G2, G1 has a sale line and G2 a stock receipt; the doubled quote stores
		/// the code G'3.
		/// </summary>
		const string GoodsRows = "INSERT INTO goods (serial_no, name, barcode, drugcode, qty) VALUES " +
			"(1, '나정', '8801111111111', 'G1', 3), (2, '가정', '4901111111111', 'G2', 5), (3, '다정', '0008802222222222', 'G''3', 1), (4, '라정', '8803333333333', 'G2', 2);" +
			"INSERT INTO sale_sub (order_no, drugcode) VALUES ('S1', 'G1'); INSERT INTO warehouse (in_date, drugcode) VALUES ('2026-01-01', 'G2');";

		[Fact]
		public void GoodsListAndOverseasListShowSaleAndStockFlags()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				form.EnterPage("pageMatchItems");
				Assert.Equal("가정,나정,다정,라정", form.Rows("lvGoodsListLeft", 3));
				Assert.Equal("가정,나정,다정,라정", form.Rows("lvGoodsListRight", 3));
				// The lists sort by name, so the rows read G2, G1, G'3, G2: only G1 has a sale and
				// both G2 rows have stock.
				Assert.Equal("X,O,X,X", form.Rows("lvGoodsListLeft", 9));
				Assert.Equal("O,X,X,O", form.Rows("lvGoodsListLeft", 10));

				form.Call("btnOverseas_Click");
				// Barcodes 490… and 000880… do not start with 880, so only those two rows remain.
				Assert.Equal("가정,다정", form.Rows("lvGoodsListLeft", 3));
			}
		}

		[Fact]
		public void SearchSelectsTheFirstRowStartingWithTheText()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				form.EnterPage("pageMatchItems");
				form.Get<TextBox>("tbxSearchRight").Text = "880333";
				// "880333" is a prefix only of 라정's barcode, so that row is expected to be
				// selected.
				form.Call("btnSearchRight_Click");
				Assert.Equal("라정", form.Get<ListView>("lvGoodsListRight").SelectedItems[0].SubItems[3].Text);
			}
		}

		[Fact]
		public void EditedBarcodeOfCheckedRowIsSaved()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				form.EnterPage("pageMatchItems");
				ListViewItem item = form.Get<ListView>("lvGoodsListLeft").Items[1];
				// Column 4 holds the barcode; the row is serial 1, 나정.
				item.SubItems[4].Text = "8809999999999";
				item.Checked = true;
				form.Call("btnBarcode_Click");
				Assert.Equal("8809999999999,4901111111111,0008802222222222,8803333333333", Helper.Query("SELECT GROUP_CONCAT(barcode ORDER BY serial_no) FROM goods"));
			}
		}

		[Fact]
		public void CheckedGoodsAreDeletedByCodeAndCheckedBarcodesCleared()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				form.EnterPage("pageMatchItems");
				ListView lvGoods = form.Get<ListView>("lvGoodsListLeft");
				lvGoods.Items[0].Checked = lvGoods.Items[2].Checked = true;
				// The checked rows carry G2 and G'3, so deleting by code also removes the
				// unchecked 라정 row with G2, and the quote in G'3 must match.
				form.Call("btnDeleteGoods_Click");
				Assert.Equal("나정", form.Rows("lvGoodsListLeft", 3));

				form.Call("btnRefreshGoods_Click");
				lvGoods.Items[0].Checked = true;
				form.Call("btnDeleteBarcode_Click");
				Assert.Equal("", Helper.Query("SELECT barcode FROM goods WHERE drugcode = 'G1'"));
			}
		}

		[Fact]
		public void MergeMovesEverythingOfTheRightCodeOntoTheLeftRow()
		{
			using (LordeVex form = Helper.Open(GoodsRows + "INSERT INTO goods_unit (change_date, drugcode) VALUES ('2026-01-01', 'G2');"))
			{
				PM2000DB db = form.Get<PM2000DB>("m_dbPm2000");
				Assert.Equal(2, db.GetDrugcodeCount("G2"));
				// G2 has two rows, but only the passed 5 is added to G1's 3, giving 8; both G2
				// rows are deleted and G'3 stays.
				Assert.True(db.MatchItems("8801111111111", "G1", 3, "G2", 5));
				Assert.Equal("G1:8,G'3:1", Helper.Query("SELECT GROUP_CONCAT(drugcode, ':', qty ORDER BY serial_no) FROM goods"));
				Assert.Equal("G1 G1 G1", Helper.Query("SELECT CONCAT((SELECT drugcode FROM sale_sub), ' ', (SELECT drugcode FROM warehouse), ' ', (SELECT drugcode FROM goods_unit))"));
			}
		}

		[Fact]
		public void MergeOfOneProductCodeIsRefusedAndOfASharedOneConfirmedTwice()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				form.EnterPage("pageMatchItems");
				form.Get<ListView>("lvGoodsListLeft").Items[0].Selected = true;
				form.Get<ListView>("lvGoodsListRight").Items[3].Selected = true;
				// Both rows carry G2, and the merge is refused with nothing changed.
				form.CallClosingDialogs("btnToLeft_Click");
				Assert.Equal("G1:3,G2:5,G'3:1,G2:2", Helper.Query("SELECT GROUP_CONCAT(drugcode, ':', qty ORDER BY serial_no) FROM goods"));

				form.Get<ListView>("lvGoodsListLeft").Items[1].Selected = true;
				form.Get<ListView>("lvGoodsListRight").Items[0].Selected = true;
				// The right code G2 is on two rows, and two boxes are closed before the merge
				// runs.
				Assert.Equal(2, form.CallClosingDialogs("btnToLeft_Click"));
				Assert.Equal("G1:8,G'3:1", Helper.Query("SELECT GROUP_CONCAT(drugcode, ':', qty ORDER BY serial_no) FROM goods"));
			}
		}

		[Fact]
		public void FailedMergeIsRolledBack()
		{
			using (LordeVex form = Helper.Open(GoodsRows))
			{
				PM2000DB db = form.Get<PM2000DB>("m_dbPm2000");
				// The 23-character left code makes a statement fail; quantities and sale_sub are
				// unchanged after the rollback.
				Assert.False(db.MatchItems("", "G1234567890123456789012", 3, "G1", 5));
				Assert.Equal("G1:3,G2:5,G'3:1,G2:2", Helper.Query("SELECT GROUP_CONCAT(drugcode, ':', qty ORDER BY serial_no) FROM goods"));
				Assert.Equal("G1", Helper.Query("SELECT drugcode FROM sale_sub"));
				// A merge right after a failure still works, because m_trans was cleared.
				Assert.True(db.MatchItems("8801111111111", "G1", 3, "G2", 5));
			}
		}
	}
}
