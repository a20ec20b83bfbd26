/*
 * Checks the windows the attendance form opens from buttons and double-clicks: sign lists, the
 * client card, the transport list and the SOF list. Each dialog is handled through OnDialog before
 * the action that opens it, and afterwards the grid and the stored rows must show what was changed
 * in the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using UI;
using Xunit;

namespace DayCare.Tests
{
	public class WindowTests : FormTest
	{
		/// <summary>Signs a client in or out on an open sign list.</summary>
		private static void Sign(Form list, string fullName, bool signed)
		{
			DataGridView gv = Grid(list, "gvVisits");
			// Column 1 holds the full name and column 0 the check cell. Single requires exactly
			// one row for that name.
			gv[0, gv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == fullName).Index].Value = signed;
		}

		[Fact]
		public void SignListButtonSignsClientsInAndTheGridFollows()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Select(form, RowIndex(form, "Smith"), Column(4));
				OnDialog(d => Sign(d, "Smith, John", true));
				Click(form, "button5");
				// Signing sets the visit to status 1, which the row's Allow and the footer then
				// count.
				Assert.Equal(1, Sql("SELECT status FROM visits WHERE client_id = 1 AND date = '2026-03-04'")[0][0]);
				Assert.Equal(1, Row(form, "Smith").Allow);
				Assert.Equal(1, Grid(form, "gvFooter")["Allow", 0].Value);
				// The button must not throw when the grid has no rows.
				Click(OpenEmpty(), "button5");
			});
		}

		[Fact]
		public void DoubleClickOnADayHeaderOpensItsSignList()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				OnDialog(d => Sign(d, "Adams, Mary", true));
				// Row -1 marks a double-click on the header of day 3's column, which opens that
				// day's sign list.
				Call(form, "gvTable_ColumnHeaderMouseDoubleClick", Grid(form), new DataGridViewCellMouseEventArgs(Column(3), -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
				Assert.Equal(1, Row(form, "Adams").Allow);
				OnDialog(d => Sign(d, "Adams, Mary", false));
				// The footer's header opens the same list; unsigning there resets the visit to
				// status 0.
				Call(form, "gvFooter_ColumnHeaderMouseDoubleClick", Grid(form, "gvFooter"), new DataGridViewCellMouseEventArgs(Column(3), -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
				Assert.Equal(0, Row(form, "Adams").Allow);
				Assert.Equal(0, Sql("SELECT status FROM visits WHERE client_id = 2 AND date = '2026-03-03'")[0][0]);
			});
		}

		[Fact]
		public void DoubleClickOnANameOpensTheClientCardAndTheGridShowsItsChanges()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				string previous = null;
				OnDialog(d =>
				{
					Get<TextBox>(d, "txtLastName").Text = "Smyth";
					Click(d, "btnSave");
					Click(d, "btnPrevious");
					previous = Get<TextBox>(d, "txtLastName").Text;
				});
				// Column 1 is a name cell of Smith's row.
				DoubleClick(form, RowIndex(form, "Smith"), 1);
				// The card moves through the clients in grid order, so the client before Smith is
				// Adams.
				Assert.Equal("Adams", previous);
				// Smith's row is still row 1, now showing the saved name.
				Assert.Equal("Smyth", Grid(form)["LastName", 1].Value);
				Assert.Equal("Smyth", Sql("SELECT last_name FROM clients WHERE id = 1")[0][0]);
			});
		}

		[Fact]
		public void TransportListsTheDaysVisitsNotCanceledByShift()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (3, '2026-03-04', 'V', 0), (2, '2026-03-04', 'S', 2)");
				Sql("INSERT INTO custom_visits (client_id, date) VALUES (3, '2026-03-04'), (2, '2026-03-04')");
				AttendanceForm form = Open();
				// All clients are shown so that Brown's row is in the grid.
				Get<CheckBox>(form, "chkAllClients").Checked = true;
				Select(form, 0, Column(4));
				string[] rows = null;
				OnDialog(d => rows = Grid(d, "gvTransport").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
				Click(form, "button8");
				// Smith's planned visit and Brown's V visit are listed with their codes. Adams's
				// canceled visit is left out.
				Assert.Equal(new[] { "1 Smith John", "V Brown Bob" }, rows);
				Click(OpenEmpty(), "button8");
			});
		}

		[Fact]
		public void SofButtonListsTheSofRows()
		{
			Run(() =>
			{
				Sql("INSERT INTO sofs (client_id, date, note) VALUES (1, '2026-03-02', 'Fall in the hall')");
				AttendanceForm form = Open();
				object[] row = null;
				// The first two cells are skipped, leaving the client's name and the note.
				OnDialog(d => row = Grid(d, "gvList").Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.Value).ToArray());
				Click(form, "button9");
				Assert.Equal(new object[] { "Smith, John", "Fall in the hall" }, row);
			});
		}
	}
}
