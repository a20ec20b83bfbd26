/*
 * Drives the grid's edit actions through the same handlers the grid calls. A test picks an action
 * radio button, then double-clicks or types into a day cell. It then checks the stored visits and
 * custom_visits rows, the grid cells, the footer sums and a freshly reopened form. Connections is
 * read before and after the edits to show that saving leaves no server connection open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ADH;
using TELBELIA.Persistence;
using TELBELIA.Persistence.Common;
using UI;
using Xunit;

namespace DayCare.Tests
{
	public class EditTests : FormTest
	{
		/// <summary>The stored code, status and custom mark of a client's day of March.</summary>
		private static object[] Stored(int clientId, int day)
		{
			// From.AddDays(day - 1) turns day 3 into 2026-03-03. COUNT comes back as a long, hence
			// 1L and 0L in the expected arrays. A day without a visits row gives null.
			return Sql("SELECT code, status, (SELECT COUNT(*) FROM custom_visits WHERE client_id = @p0 AND date = @p1) FROM visits WHERE client_id = @p0 AND date = @p1", clientId, From.AddDays(day - 1)).SingleOrDefault();
		}

		/// <summary>The connections of the program's database user open on the server.</summary>
		private static object Connections()
		{
			// Counts processlist entries for the user name before the '@' of USER(). The test's
			// own query connection is in both counts, so only a difference between them matters.
			return Sql("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE USER = SUBSTRING_INDEX(USER(), '@', 1)")[0][0];
		}

		[Fact]
		public void ShiftButtonsPlanAnEmptyDayOrReplanAVisit()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1)");
				AttendanceForm form = Open();
				int smith = RowIndex(form, "Smith");
				object connections = Connections();
				Action(form, "3");
				// 03/03/2026 is a Tuesday, which is not on Smith's Mon Wed Fri schedule, so the
				// cell is empty. The edit plans a new visit with code "3", status 0 and a custom
				// mark.
				DoubleClick(form, smith, Column(3));
				Assert.Equal(new object[] { "3", 0, 1L }, Stored(1, 3));
				Action(form, "V");
				// 03/02 already held a signed visit. The V edit rewrites it to status 0 and adds
				// no custom mark.
				DoubleClick(form, smith, Column(2));
				Assert.Equal(new object[] { "V", 0, 0L }, Stored(1, 2));
				Assert.Equal(connections, Connections());

				Assert.Equal(new object[] { "V", "3" }, new[] { 2, 3 }.Select(d => Grid(form)[Column(d), smith].FormattedValue));
				// Smith's 13 planned days plus the new 03/03 give 14. Allow drops from 1 to 0
				// because 03/02 is no longer status 1. The footer goes from 19 to 20.
				Assert.Equal(new[] { 14, 0 }, new[] { Row(form, "Smith").Total, Row(form, "Smith").Allow });
				Assert.Equal(new object[] { 20, 0 }, new[] { "Total", "Allow" }.Select(c => Grid(form, "gvFooter")[c, 0].Value));
				// The reopened form reads the code back from the database, which shows it was
				// saved.
				Assert.Equal("3", Grid(Open())[Column(3), smith].FormattedValue);
			});
		}

		[Fact]
		public void DelDeletesTheVisitAndMarksTheDay()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				object connections = Connections();
				Action(form, "DEL");
				DoubleClick(form, RowIndex(form, "Smith"), Column(4));
				// The visits row is gone. The custom_visits row is what keeps the day empty when
				// the month is reopened and replanned.
				Assert.Null(Stored(1, 4));
				Assert.Equal(connections, Connections());
				Assert.Single(Sql("SELECT * FROM custom_visits WHERE client_id = 1 AND date = '2026-03-04'"));
				Assert.Equal("", Grid(form)[Column(4), RowIndex(form, "Smith")].FormattedValue);
				// The month's 19 planned visits minus the deleted one.
				Assert.Equal(18, Grid(form, "gvFooter")["Total", 0].Value);
				Assert.Equal("", Grid(Open())[Column(4), RowIndex(form, "Smith")].FormattedValue);
			});
		}

		[Fact]
		public void CancellationCancelsVisitsAndOnlyBOrDCreateOne()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				int smith = RowIndex(form, "Smith");
				object connections = Connections();
				ComboBox reasons = Get<ComboBox>(form, "cobCancel");
				Action(form, "CANCEL");
				// The reason box appears only once the CANCEL action is chosen.
				Assert.True(reasons.Visible);
				reasons.SelectedItem = CancelReason.Find("S");
				// 03/06 is a Friday holding a planned visit; 03/07 is a Saturday without one.
				DoubleClick(form, smith, Column(6));
				DoubleClick(form, smith, Column(7));
				Assert.Equal(new object[] { "S", 2, 0L }, Stored(1, 6));
				// Reason S only cancels an existing visit, so the empty Saturday stays empty.
				Assert.Null(Stored(1, 7));
				reasons.SelectedItem = CancelReason.Find("B");
				// Reason B creates a canceled visit even on an empty day.
				DoubleClick(form, smith, Column(7));
				Assert.Equal(new object[] { "B", 2, 0L }, Stored(1, 7));
				Select(form, smith, Column(9));
				// A key typed on a day cell in cancel mode cancels that visit with the letter
				// uppercased, so 'h' is stored as "H".
				Call(form, "gvTable_KeyPress", Grid(form), new KeyPressEventArgs('h'));
				Assert.Equal(new object[] { "H", 2, 0L }, Stored(1, 9));
				Assert.Equal(connections, Connections());
				AttendanceForm empty = OpenEmpty();
				Action(empty, "CANCEL");
				// A key press on a form whose grid has no rows must not throw.
				Call(empty, "gvTable_KeyPress", Grid(empty), new KeyPressEventArgs('h'));
				Assert.Equal(new object[] { "S", "B", "H" }, new[] { 6, 7, 9 }.Select(d => Grid(form)[Column(d), smith].FormattedValue));
				// Canceled visits leave the sums: Smith's 13 minus 03/06 and 03/09 gives 11, and
				// the B visit on 03/07 adds nothing. The footer gives 19 - 2 = 17.
				Assert.Equal(11, Row(form, "Smith").Total);
				Assert.Equal(17, Grid(form, "gvFooter")["Total", 0].Value);
			});
		}

		[Fact]
		public void AprOpensTheCareRecordOnlyWithTheDepartmentRole()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				OnDialog(d =>
				{
					// The dialog's second note row is filled in and confirmed with OK, and the
					// note is expected back in care_records.
					Grid(d, "gvNotes").Rows[1].Cells["colNote"].Value = "Walked well";
					Click(d, "btnOK");
				});
				DoubleClick(form, RowIndex(form, "Smith"), Column(2));
				Assert.Equal(new object[] { "2026-03-04", "Walked well" }, Sql("SELECT DATE_FORMAT(date, '%Y-%m-%d'), note FROM care_records WHERE client_id = 1 AND note <> ''").Single());
				// With the department roles emptied, the same double-click brings up a denial
				// instead of the record.
				RemoteUserService.DepartmentRoles.Clear();
				bool denied = false;
				OnDialog(d => denied = Says(d, "Access to APR is denied"));
				DoubleClick(form, RowIndex(form, "Smith"), Column(2));
				Assert.True(denied);
			});
		}

		[Fact]
		public void ReadonlyUserChangesNothing()
		{
			Run(() =>
			{
				CommonUserService.Current.Roles = new List<string> { "readonly" };
				AttendanceForm form = Open();
				int smith = RowIndex(form, "Smith");
				Action(form, "1");
				DoubleClick(form, smith, Column(3));
				Action(form, "DEL");
				DoubleClick(form, smith, Column(4));
				Action(form, "CANCEL");
				DoubleClick(form, smith, Column(6));
				// All 19 visits planned when the form opened are still status 0, and no edit left
				// a custom mark.
				Assert.Equal(19, Sql("SELECT * FROM visits WHERE status = 0").Count);
				Assert.Empty(Sql("SELECT * FROM custom_visits"));
			});
		}

		[Fact]
		public void FailedSaveRollsBackAndShowsTheError()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				int smith = RowIndex(form, "Smith");
				Action(form, "1");
				// Renaming the table makes the custom_visits write of the save fail.
				Sql("RENAME TABLE custom_visits TO custom_visits_off");
				bool shown = false;
				OnDialog(d => shown = Says(d, "custom_visits"));
				try
				{
					DoubleClick(form, smith, Column(3));
				}
				finally
				{
					// The table is renamed back in finally, so later tests can still truncate it
					// in Seed even if the double-click throws.
					Sql("RENAME TABLE custom_visits_off TO custom_visits");
				}
				Assert.True(shown);
				// No visit is stored for 03/03 although the failure was in custom_visits, so the
				// visit insert was rolled back with it. The grid and the footer's 19 stay
				// unchanged as well.
				Assert.Null(Stored(1, 3));
				Assert.Equal("", Grid(form)[Column(3), smith].FormattedValue);
				Assert.Equal(19, Grid(form, "gvFooter")["Total", 0].Value);
			});
		}

		[Fact]
		public void RedBarsStayInsideTheirCells()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				DataGridView gv = Grid(form);
				int adams = RowIndex(form, "Adams");
				using (Bitmap bmp = new Bitmap(100, 40))
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					foreach (int day in new[] { 3, 20 })
					{
						// Adams is active from 03/03 to 03/20. Day 3's cell spans x 10 to 39 and
						// gets the left bar; day 20's cell spans x 50 to 79 and gets the right
						// bar.
						Rectangle cell = new Rectangle(day == 3 ? 10 : 50, 10, 30, 20);
						Call(form, "gvTable_CellPainting", gv, new DataGridViewCellPaintingEventArgs(gv, g, new Rectangle(0, 0, 100, 40), cell, adams, Column(day), DataGridViewElementStates.Visible, null, null, "", gv.DefaultCellStyle, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All));
					}
					// x 10 is the first pixel of the day 3 cell, and x 79 is the last pixel of the
					// day 20 cell.
					Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 20).ToArgb());
					Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(79, 20).ToArgb());
					// x 77, two pixels inside the cell, is not red, so the bar is at most two
					// pixels wide. x 85 lies outside both cells and is also not red.
					Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(77, 20).ToArgb());
					Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(85, 20).ToArgb());
				}
			});
		}
	}
}
