/*
 * Tests the three cloud list buttons of the attendance form. Each test picks a cell, presses a
 * button through Press and compares the result as text: either the window RemoteUserFacade opens
 * or a denial dialog. Roles are changed between presses to switch access on and off.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELBELIA.Persistence;
using TELBELIA.Persistence.Common;
using UI;
using Xunit;

namespace DayCare.Tests
{
	public class CloudTests : FormTest
	{
		/// <summary>Clicks a button and tells what it opened or the message it showed.</summary>
		private static string Press(AttendanceForm form, string button, string deniedText)
		{
			// The watcher is set before the click, because a denial dialog is modal and the click
			// returns only after that dialog closes.
			bool denied = false;
			OnDialog(d => denied = Says(d, deniedText));
			Click(form, button);
			// An allowed click opens a non-modal window, so the watcher never fires. It is
			// disposed here so it cannot close a dialog of a later press.
			StopWaiting();
			Form list = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && !f.Modal);
			// This is the window title followed by the label's lines joined by spaces:
			// "Supervisory Visits" plus "Supervisory Visits\nClient: Smith, John\nDepartment: ADH"
			// gives the expected string.
			string shown = denied ? "denied" : list.Text + " " + string.Join(" ", list.Controls.Cast<Control>().Select(c => c.Text.Replace("\n", " ")));
			// The window is disposed so the next Press cannot find it again as the last non-modal
			// form.
			list?.Dispose();
			return shown;
		}

		[Fact]
		public void SvOpensTheClientsSupervisoryVisitsOnlyForRn()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Select(form, RowIndex(form, "Smith"), Column(4));
				Assert.Equal("Supervisory Visits Supervisory Visits Client: Smith, John Department: ADH", Press(form, "button1", "Access to Supervisory Visit is denied"));
				// A press on a grid without rows must not throw, since Run rethrows anything
				// raised on the UI thread.
				Click(OpenEmpty(), "button1");
				CommonUserService.Current.Roles = new List<string>();
				Assert.Equal("denied", Press(form, "button1", "Access to Supervisory Visit is denied"));
			});
		}

		[Fact]
		public void MsrfNeedsTheMsrfRoleOrTheVitalDepartmentRole()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				Select(form, RowIndex(form, "Adams"), Column(4));
				CommonUserService.Current.Roles = new List<string>();
				// With no user roles left, the MSRF_VITAL department role alone is enough to open
				// the list.
				RemoteUserService.DepartmentRoles = new List<string> { "MSRF_VITAL" };
				Assert.Equal("MSRF MSRF Client: Adams, Mary Department: ADH", Press(form, "button2", "Access to MSRF is denied"));
				RemoteUserService.DepartmentRoles.Clear();
				Assert.Equal("denied", Press(form, "button2", "Access to MSRF is denied"));
				CommonUserService.Current.Roles.Add("msrf");
				Assert.StartsWith("MSRF", Press(form, "button2", "Access to MSRF is denied"));
				Click(OpenEmpty(), "button2");
			});
		}

		[Fact]
		public void AbsentOpensTheDaysAbsentLetters()
		{
			Run(() =>
			{
				AttendanceForm form = Open();
				// Row 0 is Adams, but the absent list goes by the day only, so the client does not
				// matter here.
				Select(form, 0, Column(4));
				Assert.Equal("Absent MIF/CCNF Absent MIF/CCNF Day: 03/04/2026 Department: ADH", Press(form, "button6", "denied"));
				Click(OpenEmpty(), "button6");
			});
		}
	}
}
