/*
 * Tests the unnamed-goods page without the name server: listing rows with an empty name, showing
 * their sales and sale lines, renaming checked rows and deleting checked or all unnamed rows.
 */
using System.Windows.Forms;
using Xunit;

namespace LordeVex
{
	public class NonamedTests
	{
		/// <summary>
		/// N2 has a name, so only N1 and N3 are unnamed; sale S1 holds lines for N1 and N2.
		/// </summary>
		const string NonamedRows = "INSERT INTO goods (serial_no, name, barcode, drugcode) VALUES " +
			"(1, '', '8801111111111', 'N1'), (2, '감기약', '8802222222222', 'N2'), (3, '', '8803333333333', 'N3');" +
			"INSERT INTO sale_main (order_no, sale_date, seller, total_amt) VALUES ('S1', '2026-03-01 10:00:00', '약사', 3000), ('S2', '2026-03-02 10:00:00', '약사', 1000);" +
			"INSERT INTO sale_sub (order_no, drugcode, qty, amt) VALUES ('S1', 'N1', 1, 1000), ('S1', 'N2', 2, 2000), ('S2', 'N3', 1, 1000);";

		[Fact]
		public void UnnamedGoodsShowTheirSalesAndSaleLines()
		{
			Helper.SetRegistry("", "127.0.0.1");
			using (LordeVex form = Helper.Open(NonamedRows))
			{
				form.EnterPage("pageNonamed");
				Assert.Equal("N1,N3", form.Rows("lvNonamedList", 5));

				form.Get<ListView>("lvNonamedList").Items[0].Selected = true;
				Assert.Equal("S1", form.Rows("lvSaleMainList", 0));
				form.Get<ListView>("lvSaleMainList").Items[0].Selected = true;
				// N1's line shows an empty name, because its goods row has none; N2's shows its
				// name.
				Assert.Equal(",감기약", form.Rows("lvSaleSubList", 2));
				Assert.Equal("1000,2000", form.Rows("lvSaleSubList", 7));
			}
		}

		[Fact]
		public void CheckedUnnamedGoodsAreRenamed()
		{
			using (LordeVex form = Helper.Open(NonamedRows))
			{
				form.EnterPage("pageNonamed");
				ListViewItem item = form.Get<ListView>("lvNonamedList").Items[1];
				// Row 1 is N3; the edited column 3 is saved for the checked row, which then leaves
				// the list.
				item.SubItems[3].Text = "해열제";
				item.Checked = true;
				form.Call("btnName_Click");
				Assert.Equal("N1", form.Rows("lvNonamedList", 5));
				Assert.Equal("해열제", Helper.Query("SELECT name FROM goods WHERE drugcode = 'N3'"));
			}
		}

		[Fact]
		public void CheckedOrAllUnnamedGoodsAreDeleted()
		{
			using (LordeVex form = Helper.Open(NonamedRows))
			{
				form.EnterPage("pageNonamed");
				form.Get<ListView>("lvNonamedList").Items[1].Checked = true;
				form.Call("btnDeleteSelNonamed_Click");
				Assert.Equal("N1", form.Rows("lvNonamedList", 5));

				// Deletes every unnamed row whether checked or not; the named N2 stays in the
				// table.
				form.Call("btnDeleteNonamed_Click");
				Assert.Equal("", form.Rows("lvNonamedList", 5));
				Assert.Equal("N2", Helper.Query("SELECT GROUP_CONCAT(drugcode) FROM goods"));
			}
		}
	}
}
