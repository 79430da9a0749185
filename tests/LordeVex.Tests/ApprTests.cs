/*
 * Tests the approval page on its own appr rows: search by date range and type with masked card
 * numbers, cancelling and restoring through PM2000DB, and sorting by column click. Lists are read
 * back one column at a time through Helper.Rows.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace LordeVex
{
	public class ApprTests
	{
		/// <summary>
		/// A2 is cancelled, and A0 and C2 lie just before and just after 1–2 March, which puts the
		/// range edges to the test.
		/// </summary>
		const string ApprRows = "INSERT INTO appr (appr_date, appr_type, track2, appr_no, amt, add_up, cancel) VALUES " +
			"('2026-03-01 10:00:00', 1, '9410123456781234=2512', 'A1', 900, 0, 0), ('2026-03-02 23:00:00', 2, '01012345678', 'C1', 12000, 0, 0), " +
			"('2026-03-01 12:00:00', 1, '9410123456785678=2512', 'A2', 5000, 0, 1), ('2026-02-28 23:59:59', 1, '94101234', 'A0', 100, 0, 0), " +
			"('2026-03-03 00:00:00', 2, '01099998888', 'C2', 200, 0, 0);";

		[Fact]
		public void ApprovalsAreListedByDateRangeAndType()
		{
			using (LordeVex form = Helper.Open(ApprRows))
			{
				form.Get<DateTimePicker>("dateBegin").Value = new DateTime(2026, 3, 1);
				form.Get<DateTimePicker>("dateEnd").Value = new DateTime(2026, 3, 2);
				form.Get<ComboBox>("cbxApprType").SelectedIndex = 0;
				form.Call("btnSearch_Click");
				// C1 at 23:00 on the end date is listed while C2 at midnight the next day is not,
				// so the end date covers its whole day.
				Assert.Equal("A1,C1", form.Rows("lvApprList", 4));
				Assert.Equal("카드,현금영수증", form.Rows("lvApprList", 2));
				// 16 digits get six stars and 11 digits get one, as MaskTrack2 computes.
				Assert.Equal("941012******1234,010123*5678", form.Rows("lvApprList", 3));
				Assert.Equal("A2", form.Rows("lvCanList", 4));

				// Changing only the type combo is expected to refresh both lists; index 2 keeps
				// the type-2 row C1 and no cancelled row.
				form.Get<ComboBox>("cbxApprType").SelectedIndex = 2;
				Assert.Equal("C1", form.Rows("lvApprList", 4));
				Assert.Equal("", form.Rows("lvCanList", 4));
			}
		}

		[Fact]
		public void CancelAndApproveMoveRowsBetweenTheLists()
		{
			using (LordeVex form = Helper.Open("INSERT INTO appr (appr_date, appr_type, appr_no, amt, add_up) VALUES " +
				"(NOW(), 1, 'S1', 1000, 1), (NOW(), 1, 'S1', 2000, 1), (NOW(), 1, 'P1', 3000, 0), (NOW(), 1, 'P1', 4000, 0);"))
			{
				PM2000DB db = form.Get<PM2000DB>("m_dbPm2000");
				// S1 rows have add_up 1, so both are cancelled; P1 rows have add_up 0, so LIMIT 1
				// cancels one; P1 has no type-2 row, so that call fails.
				Assert.True(db.MakeCancelTrans("S1", 1, true));
				Assert.True(db.MakeCancelTrans("P1", 1, false));
				Assert.False(db.MakeCancelTrans("P1", 2, false));
				form.Call("pageCheckAppr_Enter");
				Assert.Equal("P1", form.Rows("lvApprList", 4));
				Assert.Equal("S1,S1,P1", form.Rows("lvCanList", 4));
				// Column 0 shows the add_up values of the cancelled rows.
				Assert.Equal("1,1,0", form.Rows("lvCanList", 0));

				Assert.True(db.MakeApprTrans("S1", 1));
				// Every S1 row was already restored, so nothing is left to change.
				Assert.False(db.MakeApprTrans("S1", 1));
				form.Call("btnSearch_Click");
				Assert.Equal("S1,S1,P1", form.Rows("lvApprList", 4));
				Assert.Equal("P1", form.Rows("lvCanList", 4));
			}
		}

		[Fact]
		public void ColumnClickSortsNumbersByValueAndTogglesOrder()
		{
			using (LordeVex form = Helper.Open(ApprRows))
			{
				form.Get<DateTimePicker>("dateBegin").Value = new DateTime(2026, 2, 1);
				form.Get<DateTimePicker>("dateEnd").Value = new DateTime(2026, 3, 31);
				form.Call("btnSearch_Click");
				form.Call("lvApprList_ColumnClick", new ColumnClickEventArgs(5));
				// Amounts sort by numeric value, descending on this first click; a text sort would
				// put "900" before "12000".
				Assert.Equal("12000,900,200,100", form.Rows("lvApprList", 5));
				form.Call("lvApprList_ColumnClick", new ColumnClickEventArgs(4));
				Assert.Equal("A0,A1,C1,C2", form.Rows("lvApprList", 4));
			}
		}
	}
}
