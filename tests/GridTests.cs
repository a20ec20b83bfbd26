/*
 * Checks what the grid shows after opening, refreshing, moving between months and filtering. This
 * covers which clients are listed, the cell codes and colors, the row and footer sums, and the
 * week statistics. The numbers follow from the seeded schedules: Smith's Mondays, Wednesdays and
 * Fridays in March give 13 visits, and Adams's Tuesdays and Thursdays from 03/03 to 03/20 give 6,
 * for 19 in all.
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
	public class GridTests : FormTest
	{
		[Fact]
		public void OpeningTheMonthShowsActiveClientsTheirVisitsAndSums()
		{
			Run(() =>
			{
				// The signed visit on 03/02 takes the place of that day's planned visit, so Smith
				// still has 13 visits.
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-02', '1', 1)");
				AttendanceForm form = Open();
				DataGridView gv = Grid(form);

				Assert.Equal("03/01/2026-03/31/2026", form.Text);
				// Brown has no activity, so he is left out.
				Assert.Equal(new[] { "Adams", "Smith" }, gv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value));
				int smith = RowIndex(form, "Smith");
				Assert.Equal(new object[] { "SRC", "Smith", "John" }, new[] { "cLabel", "LastName", "FirstName" }.Select(c => gv[c, smith].Value));
				Assert.Equal("1", gv[Column(2), smith].FormattedValue);
				// The signed day 2 is light green, while the day 4 visit, which is planned but not
				// signed, has another color.
				Assert.Equal(Color.LightGreen, Row(form, "Smith").GetCell(2).BackColor);
				Assert.NotEqual(Row(form, "Smith").GetCell(2).BackColor, Row(form, "Smith").GetCell(4).BackColor);
				Assert.Equal(Color.Pink, Row(form, "Smith").GetCell(1).BackColor);
				Assert.True(Row(form, "Adams").GetCell(3).LeftLine);
				Assert.True(Row(form, "Adams").GetCell(20).RightLine);
				// The sum cells are formatted as strings, so they are parsed back into numbers.
				Assert.Equal(new object[] { 13, 1 }, new[] { "Total", "Allow" }.Select(c => gv[c, smith].FormattedValue is string s ? (object)int.Parse(s) : null));

				DataGridView footer = Grid(form, "gvFooter");
				// Only Adams comes on 03/03.
				Assert.Equal(1, footer[Column(3), 0].Value);
				Assert.Equal(19, footer["Total", 0].Value);
				Assert.Equal(1, footer["Allow", 0].Value);
				// Weeks run Sunday to Saturday. Week 1 (03/01-03/07) has Smith on 2, 4, 6 and
				// Adams on 3, 5, which makes 5. Weeks 2 and 3 likewise have 5 each, week 4 has
				// Smith's 23, 25, 27, and week 5 has only the 30th.
				Assert.Equal(new object[] { 5, 5, 5, 3, 1 }, Enumerable.Range(3, 5).Select(i => Grid(form, "gvWeekStat")[i, 0].Value));
			});
		}

		[Fact]
		public void RefreshPlansScheduledDaysButNotDaysSetByHand()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				// After opening, these changes are made behind the form's back: 03/09 is emptied
				// and marked custom, 03/11 is emptied unmarked, 03/10 gets an unscheduled planned
				// visit, and 03/12 gets an unscheduled signed one.
				Sql("DELETE FROM visits WHERE client_id = 1 AND date IN ('2026-03-09', '2026-03-11')");
				Sql("INSERT INTO custom_visits (client_id, date) VALUES (1, '2026-03-09')");
				Sql("INSERT INTO visits (client_id, date, code, status) VALUES (1, '2026-03-10', '1', 0), (1, '2026-03-12', '1', 1)");
				Menu(form, "calculateSumToolStripMenuItem");

				int smith = RowIndex(form, "Smith");
				// 03/09 stays empty because of its mark, and 03/11 is planned again. The status-0
				// visit on 03/10 is gone, while the signed one on 03/12 stays.
				Assert.Equal(new object[] { "", "", "1", "1" }, new[] { 9, 10, 11, 12 }.Select(d => Grid(form)[Column(d), smith].FormattedValue));
				// 13 = the 13 scheduled days minus 03/09, plus 03/12.
				Assert.Equal(13, Visits(1).Count);
				Assert.Equal(19, Grid(form, "gvFooter")["Total", 0].Value);
			});
		}

		[Fact]
		public void MonthIsCappedAndMovesByCalendarMonths()
		{
			Run(() =>
			{
				AttendanceForm form = Open(From, From.AddMonths(1));
				// The requested end date of 04/01 is cut back to the end of the month.
				Assert.Equal("03/01/2026-03/31/2026", form.Text);
				Menu(form, "previousMonthToolStripMenuItem");
				Assert.Equal("02/01/2026-02/28/2026", form.Text);
				// Adams starts on 03/03, so February lists only Smith.
				Assert.Equal(new[] { "Smith" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value));
				Menu(form, "nextMonthToolStripMenuItem");
				Menu(form, "nextMonthToolStripMenuItem");
				Assert.Equal("04/01/2026-04/30/2026", form.Text);
				// April gets 30 day columns.
				Assert.Equal(30, Grid(form).Columns.Cast<DataGridViewColumn>().Count(c => c.Name.StartsWith("day")));
			});
		}

		[Fact]
		public void FooterFollowsTheDaysOfARangeNotStartingOnTheFirst()
		{
			Run(() =>
			{
				AttendanceForm form = Open(new DateTime(2026, 3, 15), new DateTime(2026, 4, 14));
				// For a range starting on 03/15, footer column i + 1 must count that date's
				// visits. COUNT is a long, so the footer value is converted to match.
				for (int i = 0; i < 31; i++)
					Assert.Equal(Sql("SELECT COUNT(*) FROM visits WHERE date = @p0", new DateTime(2026, 3, 15).AddDays(i))[0][0], Convert.ToInt64(Grid(form, "gvFooter")[Column(i + 1), 0].Value));
			});
		}

		[Fact]
		public void AllClientsShowsClientsWithoutActivity()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Get<CheckBox>(form, "chkAllClients").Checked = true;
				// The checkbox brings in Brown, who has no activity.
				Assert.Equal(new[] { "Adams", "Brown", "Smith" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value));
			});
		}

		[Fact]
		public void GroupsBoxFiltersByGroupExcludedGroupAndServiceGroup()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				ComboBox groups = Get<ComboBox>(form, "cobGroups");
				Func<string, object[]> pick = name =>
				{
					groups.SelectedItem = groups.Items.Cast<object>().Single(x => x.ToString() == name);
					return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value).ToArray();
				};
				// Brown is also in Morning but has no activity, so he does not appear.
				Assert.Equal(new object[] { "Smith" }, pick("Morning"));
				Assert.Equal(new object[] { "Adams" }, pick("All but Morning"));
				// Audit holds remote id 100, which matches Smith's remote_id.
				Assert.Equal(new object[] { "Smith" }, pick("Audit"));
				Assert.Equal(new object[] { "Adams", "Smith" }, pick("All"));
			});
		}

		[Fact]
		public void EnteringADayShowsTheClientsStateThatDay()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Label state = Get<Label>(form, "lblStateDesc");
				Select(form, RowIndex(form, "Smith"), Column(4));
				Assert.Equal("SRC, LoC: Intermediate, Shift 1: Mon Wed Fri", state.Text);
				// Column 25 is 03/25, after Adams's activity ended on 03/20.
				Select(form, RowIndex(form, "Adams"), Column(25));
				Assert.Equal("Not active", state.Text);
			});
		}

		[Fact]
		public void OnTheFacilityOnlyTheUsersGroupsAreShownToOrdinaryStaff()
		{
			Run(() =>
			{
				// This switches the facility away from the seeded "DayCare"; with it, group
				// membership limits what ordinary staff see.
				Company.Current.Facility = typeof(Company).Namespace.Split('.')[0].ToLowerInvariant();
				CommonUserService.Current.Roles = new List<string> { "msrf" };
				Sql("INSERT INTO user_groups (user_login, group_id) VALUES (@p0, 2)", CommonUserService.Current.Login);
				// With only the msrf role, the user sees only the clients of their group 2.
				Assert.Equal(new object[] { "Adams" }, Grid(Open()).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value));
				CommonUserService.Current.Roles.Add("rn");
				// Adding rn lifts the group limit again.
				Assert.Equal(2, Grid(Open()).RowCount);
			});
		}

		[Fact]
		public void SelectingARowHighlightsItsNames()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				DataGridView gv = Grid(form);
				Select(form, 0, Column(2));
				Select(form, 1, Column(2));
				// The name cells of the current row take the selection colors, and the row left
				// behind returns to window colors.
				Assert.Equal(SystemColors.Highlight, gv["LastName", 1].Style.BackColor);
				Assert.Equal(SystemColors.HighlightText, gv["FirstName", 1].Style.ForeColor);
				Assert.Equal(SystemColors.Window, gv["LastName", 0].Style.BackColor);
			});
		}

		[Fact]
		public void WithoutASourceProviderTheProgramBoxOffersNoSourceEntry()
		{
			Run(() =>
			{
				Sql("DELETE FROM medicaid_providers WHERE provider_type = 0");
				AttendanceForm form = Open();
				// With no provider of type 0 left, the box offers All and the CCSP entry only.
				Assert.Equal(new[] { "All", "CCSP program" }, Get<ComboBox>(form, "cobProgram").Items.Cast<CMN.KeyItem>().Select(x => x.Name));
			});
		}
	}
}
