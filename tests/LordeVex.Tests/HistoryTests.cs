/*
 * Tests the history page: goods_unit rows listed by code and date, and deletion of selected rows
 * with and without message boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace LordeVex
{
	public class HistoryTests
	{
		[Fact]
		public void HistoryIsListedByCodeAndDateAndSelectedRowsDeleted()
		{
			using (LordeVex form = Helper.Open("INSERT INTO goods_unit (serial_no, change_date, drugcode, sale_price) VALUES " +
				"(1, '2026-06-01', 'B', 300), (2, '2026-06-01', 'A', 200), (3, '2026-01-01', 'A', 100);"))
			{
				form.EnterPage("pageDeleteItem");
				// A's two rows come first, oldest first, then B, so the serials read 3, 2, 1.
				Assert.Equal("3,2,1", form.Rows("lvUnitList", 0));
				Assert.Equal("2026-01-01,2026-06-01,2026-06-01", form.Rows("lvUnitList", 2));

				ListView lvUnit = form.Get<ListView>("lvUnitList");
				lvUnit.Items[1].Selected = lvUnit.Items[2].Selected = true;
				// With two rows selected, closing the boxes that open leaves every row in place.
				form.CallClosingDialogs("btnDeleteUnit_Click");
				lvUnit.Items[2].Selected = false;
				lvUnit.Items[0].Selected = true;
				form.CallClosingDialogs("btnDeleteUnit_Click");
				Assert.Equal("3,2,1", form.Rows("lvUnitList", 0));

				lvUnit.Items[0].Selected = false;
				// Called without closing boxes, with serial 2 alone selected, which is then
				// deleted.
				form.Call("btnDeleteUnit_Click");
				Assert.Equal("3,1", form.Rows("lvUnitList", 0));
			}
		}
	}
}
