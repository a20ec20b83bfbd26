/*
 * Checks the printed reports, each one caught through its preview window. OnPreview registers the
 * watcher, then the button or menu item that prints is pressed, and the captured table's columns
 * are compared with the sums the seeded schedules give: Adams 6, Brown 0 and Smith 13. Filtered
 * handles reports that first ask for a choice in a filter window.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

using UI;
using Xunit;

namespace DayCare.Tests
{
	public class ReportTests : FormTest
	{
		private static string[] Values(DataTable table, string column)
		{
			// Each cell is turned into a string; an empty cell becomes "".
			return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
		}

		[Fact]
		public void AttendanceButtonPrintsTheChosenProgramOrTheCurrentClient()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1)");
				AttendanceForm form = Open();
				ComboBox program = Get<ComboBox>(form, "cobProgram");
				Get<CheckBox>(form, "chkAllClients").Checked = true;
				DataTable all = OnPreview();
				Click(form, "button3");
				Assert.Equal(new[] { "Adams", "Brown", "Smith" }, Values(all, "Last Name"));
				// The column named "2" is day 2, where only Smith has the signed visit.
				Assert.Equal(new[] { "", "", "1" }, Values(all, "2"));
				Assert.Equal(new[] { "6", "0", "13" }, Values(all, "Total"));
				Assert.Equal(new[] { "0", "0", "1" }, Values(all, "Allow"));
				// Index 1 lists both programs' clients, and index 3 lists the CCSP client alone.
				// Brown has no program, so he drops out of both.
				program.SelectedIndex = 1;
				DataTable sourceAndCcsp = OnPreview();
				Click(form, "button3");
				Assert.Equal(new[] { "Adams", "Smith" }, Values(sourceAndCcsp, "Last Name"));
				program.SelectedIndex = 3;
				DataTable ccsp = OnPreview();
				Click(form, "button3");
				Assert.Equal(new[] { "Adams" }, Values(ccsp, "Last Name"));
				Get<CheckBox>(form, "chkPrintCurrent").Checked = true;
				program.SelectedIndex = 0;
				// Raw grid column 5 is day 3 of Smith's row. Only the current client is printed,
				// whatever the program box says.
				Select(form, RowIndex(form, "Smith"), 5);
				DataTable current = OnPreview();
				Click(form, "button3");
				Assert.Equal(new[] { "Smith" }, Values(current, "Last Name"));
			});
		}

		[Fact]
		public void AttendanceMenuItemsPrintAllOrTheCurrentCustomer()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Select(form, RowIndex(form, "Adams"), 5);
				DataTable all = OnPreview();
				Menu(form, "attendanceToolStripMenuItem");
				DataTable current = OnPreview();
				Menu(form, "attendanceForCurrentCustomerToolStripMenuItem");
				Assert.Equal(new[] { "Adams", "Smith" }, Values(all, "Last Name"));
				Assert.Equal(new[] { "Adams" }, Values(current, "Last Name"));
				// Printing the current client when there is no row must not throw.
				Menu(OpenEmpty(), "attendanceForCurrentCustomerToolStripMenuItem");
			});
		}

		[Fact]
		public void StatisticsSumTheMonthByWeek()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1), (1, '2026-03-03', 'S', 2)");
				Sql("INSERT INTO custom_visits (client_id, date) VALUES (1, '2026-03-03')");
				AttendanceForm form = Open();
				DataTable stat = OnPreview();
				Menu(form, "statisticsOfVisitsOnWeekToolStripMenuItem");
				Assert.Equal(new[] { "1", "2", "3", "4", "5", "Total", "Allow" }, Values(stat, "Week"));
				// The canceled 03/03 visit adds nothing, and the signed 03/02 visit counts once
				// among the 19 and as the one Allow.
				Assert.Equal(new[] { "5", "5", "5", "3", "1", "19", "1" }, Values(stat, "Visits"));
			});
		}

		[Fact]
		public void KitchenCountsTheClientsExpectedEachDay()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', 'S', 2)");
				AttendanceForm form = Open();
				DataTable kitchen = OnPreview();
				Menu(form, "attendanceForTheKitchenToolStripMenuItem");
				Assert.Equal(31, kitchen.Rows.Count);
				// Day 1 is a Sunday, so no one comes. On day 2 Smith's visit is canceled. On days
				// 3 and 5 Adams comes, and on day 4 Smith.
				Assert.Equal(new[] { "0", "0", "1", "1", "1" }, Values(kitchen, "Clients").Take(5));
			});
		}

		[Fact]
		public void ShiftStatisticCountsVisitsPerShift()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1)");
				AttendanceForm form = Open();
				DataTable shifts = OnPreview();
				Menu(form, "shiftStatisticToolStripMenuItem");
				// Shift 1 is Smith with 13 visits and 1 signed; shift 2 is Adams with 6 and none
				// signed.
				Assert.Equal(new[] { "1 13 1", "2 6 0" }, shifts.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
			});
		}

		[Fact]
		public void CancelReportsListTheDaysCanceledVisitsWithReasons()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-04', 'S', 2)");
				AttendanceForm form = Open();
				// Row 0 is Adams; the cancel reports go by the selected day, 03/04, and list
				// Smith's canceled visit.
				Select(form, 0, Column(4));
				foreach (string button in new[] { "button4", "button7", "button10" })
				{
					DataTable canceled = OnPreview();
					Click(form, button);
					Assert.Equal(new[] { "Smith John S - Sick" }, canceled.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
				}
				AttendanceForm empty = OpenEmpty();
				foreach (string button in new[] { "button4", "button7", "button10" })
					Click(empty, button);
			});
		}

		/// <summary>Checks an item of a list of the filter window, then its report's rows.</summary>
		private static DataTable Filtered(AttendanceForm form, string menuItem, string list, string item)
		{
			DataTable table = new DataTable();
			// Choosing OK in the filter window opens the preview. The preview watcher is therefore
			// registered inside this handler, before the click, and its table is kept for the
			// return.
			OnDialog(d =>
			{
				CheckedListBox box = Get<CheckedListBox>(d, list);
				box.SetItemChecked(box.Items.Cast<CMN.KeyItem>().ToList().FindIndex(x => x.Name == item), true);
				table = OnPreview();
				Click(d, "btnOK");
			});
			// The call returns only after both windows have closed, so the table holds the preview
			// rows by then.
			Menu(form, menuItem);
			return table;
		}

		[Fact]
		public void AttendanceByGroupFilterPrintsTheChosenGroups()
		{
			Run(() =>
			{
				DataTable afternoon = Filtered(Open(), "attendanceToolStripMenuItem1", "lstGroups", "Afternoon");
				Assert.Equal(new[] { "Adams" }, Values(afternoon, "Last Name"));
				// A planned visit shows its shift as its code, so Adams's day 3 reads "2".
				Assert.Equal(new[] { "2" }, Values(afternoon, "3"));
			});
		}

		[Fact]
		public void SoutheastransCountsAttendedDaysAndTrips()
		{
			Run(() =>
			{
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1), (1, '2026-03-04', '1', 1), (2, '2026-03-03', '2', 1)");
				DataTable trips = Filtered(Open(), "attendanceForSoutheastransToolStripMenuItem", "lstPrograms", "Source program");
				// Smith's attended days are listed as "2, 4", followed by 2 days and 4 trips.
				// Adams's visit is left out because he is not in the Source program.
				Assert.Equal(new[] { "Smith John 2, 4 2 4" }, trips.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
			});
		}
	}
}
