/*
 * Gives every test class a single STA thread and a fixed March 2026 data set. Run queues the test
 * body onto that thread, reseeds the tables and restores the roles first, then disposes every form
 * and dialog watcher and rethrows any failure on the xUnit thread. The remaining helpers reach the
 * form's private controls and handlers by reflection, so tests can act as a user would. OnDialog
 * and OnPreview answer modal windows that block the calls opening them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

using ADH;
using TELBELIA.Persistence;
using TELBELIA.Persistence.Common;
using TELBELIA.Persistence.Facade.Common;
using TELBELIA.Report.Cloud.ADH;
using UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DayCare.Tests
{
	/// <summary>
	/// Runs each test on one UI thread over freshly seeded tables: March 2026, Smith (group 1,
	/// service group Audit, Source program, Mon Wed Fri, shift 1, an operation on 03/05), Adams
	/// (group 2, CCSP program, Tue Thu, shift 2, from 03/03 to 03/20) and Brown (group 1, no
	/// activity).
	/// </summary>
	public abstract class FormTest
	{
		/// <summary>
		/// The seeded data, the Column numbering and the default Open range all assume this first
		/// day of March 2026.
		/// </summary>
		protected static readonly DateTime From = new DateTime(2026, 3, 1);
		/// <summary>
		/// Run adds bodies to this queue; the UI thread takes them one at a time, in order.
		/// </summary>
		private static readonly BlockingCollection<Action> work_ = new BlockingCollection<Action>();
		/// <summary>
		/// Kept so that StopWaiting can dispose watchers whose dialog never appeared.
		/// </summary>
		private static readonly List<System.Windows.Forms.Timer> timers_ = new List<System.Windows.Forms.Timer>();
		/// <summary>
		/// These snapshots are taken once, when the type is initialized, so Seed can restore the
		/// configured roles after a test has changed them.
		/// </summary>
		private static readonly List<string> roles_ = CommonUserService.Current.Roles.ToList();
		private static readonly List<string> departmentRoles_ = RemoteUserService.DepartmentRoles.ToList();

		static FormTest()
		{
			// Every form is created and driven on this one thread. This keeps Windows Forms on a
			// single thread and lets the timers of OnDialog tick inside modal loops.
			Thread t = new Thread(() =>
			{
				// This must run before any window is created on the thread. It makes exceptions
				// from event handlers propagate into the test instead of stopping in the Windows
				// Forms error dialog.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
				foreach (Action a in work_.GetConsumingEnumerable())
					a();
			});
			// As a background thread it does not keep the test process alive after the last test.
			t.IsBackground = true;
			// Windows Forms windows and dialogs need a single-threaded apartment.
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
		}

		protected static void Run(Action body)
		{
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				work_.Add(() =>
				{
					try
					{
						Seed();
						body();
					}
					catch (Exception ex)
					{
						// The failure is captured so that the cleanup below still runs before the
						// next test.
						error = ex;
					}
					// Leftover watchers and open windows would otherwise catch or confuse the
					// dialogs of the next test.
					StopWaiting();
					// OpenForms is copied first, because disposing a form removes it from that
					// collection.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						f.Dispose();
					done.Set();
				});
				// The xUnit thread blocks until the body has run on the UI thread.
				done.Wait();
			}
			// The exception is rethrown with its original stack trace, so the assertion that
			// failed is reported.
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		private static void Seed()
		{
			// Copies are handed out so that a test can add to or clear the lists without touching
			// the snapshots.
			CommonUserService.Current.Roles = roles_.ToList();
			RemoteUserService.DepartmentRoles = departmentRoles_.ToList();
			Company.Current.Facility = "DayCare";
			// Every table the tests read or write is emptied, so visits exist only when the form
			// plans them or a test inserts them.
			foreach (string table in new[] { "client_groups", "clients", "user_groups", "service_groups", "service_group_clients", "medicaid_providers", "adh_activities", "visits", "custom_visits", "client_operations", "care_records", "sofs" })
				Sql("TRUNCATE TABLE " + table);
			Sql("INSERT INTO client_groups (id, name) VALUES (1, 'Morning'), (2, 'Afternoon')");
			Sql("INSERT INTO service_groups (id, name) VALUES (1, 'Audit')");
			Sql("INSERT INTO service_group_clients (service_group_id, remote_id) VALUES (1, 100)");
			Sql("INSERT INTO medicaid_providers (id, name, full_name, provider_type) VALUES (1, 'SRC', 'Source program', 0), (2, 'CCSP', 'CCSP program', 1)");
			Sql("INSERT INTO clients (id, last_name, first_mid_name, group_id, remote_id) VALUES (1, 'Smith', 'John', 1, 100), (2, 'Adams', 'Mary', 2, NULL), (3, 'Brown', 'Bob', 1, 101)");
			// Smith is active from 02/01 without an end date and Adams from 03/03 to 03/20; Brown
			// has no row here.
			Sql("INSERT INTO adh_activities (client_id, program_id, loc, date_from, date_to, week_days, shift) VALUES (1, 1, 2, '2026-02-01', NULL, '135', '1'), (2, 2, 1, '2026-03-03', '2026-03-20', '24', '2')");
			Sql("INSERT INTO client_operations (client_id, date) VALUES (1, '2026-03-05')");
		}

		protected static List<object[]> Sql(string sql, params object[] args)
		{
			// Every column of each result row is read into an array. A NULL column comes back as
			// DBNull.Value, and the args are bound as @p0, @p1 and so on, in order.
			return BaseFacade<object[]>.Query(sql, r => Enumerable.Range(0, r.FieldCount).Select(r.GetValue).ToArray(), null, null, args);
		}

		protected static AttendanceForm Open(DateTime? from = null, DateTime? to = null)
		{
			// The default range is 03/01/2026 to 03/31/2026.
			AttendanceForm form = new AttendanceForm(from ?? From, to ?? From.AddMonths(1).AddDays(-1));
			form.Show();
			// Messages queued by showing the form are handled before the test reads the grid.
			Application.DoEvents();
			return form;
		}

		/// <summary>The form on January 2026, a month without active clients: its grid has no rows.</summary>
		protected static AttendanceForm OpenEmpty()
		{
			// The range is 2026-01-01 to 2026-01-31.
			return Open(From.AddMonths(-2), From.AddMonths(-1).AddDays(-1));
		}

		protected static T Get<T>(object o, string field)
		{
			// Only fields declared on the object's own runtime type are searched, not private
			// fields of its base classes.
			return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		protected static void Call(object o, string method, params object[] args)
		{
			// Any exception thrown by the handler reaches the test wrapped in a
			// TargetInvocationException.
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
		}

		protected static DataGridView Grid(Control parent, string name = "gvTable")
		{
			return Get<DataGridView>(parent, name);
		}

		/// <summary>The row of a client in the grid, and its cell of a day of March.</summary>
		protected static ADHAttendanceRow Row(AttendanceForm form, string lastName)
		{
			return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (ADHAttendanceRow)r.DataBoundItem).FirstOrDefault(r => r.LastName == lastName);
		}

		protected static int RowIndex(AttendanceForm form, string lastName)
		{
			return Grid(form).Rows.Cast<DataGridViewRow>().First(r => ((ADHAttendanceRow)r.DataBoundItem).LastName == lastName).Index;
		}

		/// <summary>The grid column of a day of the form's range.</summary>
		protected static int Column(int day)
		{
			// Day 1 of the range is grid column 3. With the range starting on 03/15, Column(1) is
			// 03/15 and Column(17) is 03/31.
			return day + 2;
		}

		/// <summary>A double-click on a cell, as the grid raises it.</summary>
		protected static void DoubleClick(AttendanceForm form, int row, int col)
		{
			// The grid's mouse handling is bypassed: the handler receives a left-button event with
			// a click count of 2 for that cell.
			Call(form, "gvTable_CellMouseDoubleClick", Grid(form), new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
		}

		protected static void Select(AttendanceForm form, int row, int col)
		{
			// This moves the current cell as a click would, so the grid's current-cell events run.
			Grid(form).CurrentCell = Grid(form)[col, row];
		}

		/// <summary>Presses the action button of that tag.</summary>
		protected static void Action(AttendanceForm form, string tag)
		{
			// Single throws unless exactly one radio button in panel1 carries that tag.
			Get<Panel>(form, "panel1").Controls.OfType<RadioButton>().Single(r => (string)r.Tag == tag).Checked = true;
		}

		/// <summary>Whether a dialog shows that text.</summary>
		protected static bool Says(Form dialog, string text)
		{
			// The text is looked for in the dialog's private string fields and in the texts of its
			// top-level controls.
			return dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Any(f => (f.GetValue(dialog) as string ?? "").Contains(text)) || dialog.Controls.Cast<Control>().Any(c => c.Text.Contains(text));
		}

		protected static void Click(Control parent, string button)
		{
			Get<Button>(parent, button).PerformClick();
		}

		protected static void Menu(AttendanceForm form, string item)
		{
			Get<ToolStripMenuItem>(form, item).PerformClick();
		}

		/// <summary>
		/// Waits for the next dialog, hands it to read, then closes it.
		/// </summary>
		protected static void OnDialog(Action<Form> read)
		{
			// The 50 ms Windows Forms timer ticks on the UI thread, including inside the modal
			// loop of the dialog. Because the call opening the dialog blocks, the watcher has to
			// be registered before that call.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timers_.Add(timer);
			timer.Tick += (s, e) =>
			{
				// The newest modal form is taken. Until one is open, each tick returns and the
				// timer keeps waiting.
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null)
					return;
				// The timer is stopped before read runs, so one watcher handles exactly one
				// dialog.
				timer.Stop();
				read(dialog);
				// Closing the dialog ends its modal loop and lets the blocked call return.
				dialog.Close();
			};
			timer.Start();
		}

		/// <summary>Stops waiting for dialogs that did not come.</summary>
		protected static void StopWaiting()
		{
			// Each timer is disposed, so a watcher that is still waiting can never act on a later
			// dialog.
			timers_.ForEach(t => t.Dispose());
			timers_.Clear();
		}

		/// <summary>The rows of the next report's preview window.</summary>
		protected static DataTable OnPreview()
		{
			DataTable table = new DataTable();
			// The table stays empty until the preview dialog appears. Merging into the empty table
			// copies the preview grid's columns and rows.
			OnDialog(f => table.Merge((DataTable)f.Controls.OfType<DataGridView>().Single().DataSource));
			return table;
		}

		protected static List<Visit> Visits(int clientId)
		{
			// Reads the visits of March straight from the database, not from the grid.
			return Visit.LoadList(From, From.AddMonths(1), DBMapper.Adapt.Open, new List<int> { clientId });
		}
	}
}
