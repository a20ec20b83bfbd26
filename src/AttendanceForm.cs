/*
 * Shows a month-wide attendance grid for day-care clients, with one row per client, one column per
 * day, a day-sum row below it and a week-sum row below that. Staff create, plan, cancel or delete
 * visits by double-clicking day cells, and the action applied depends on which action button is
 * checked. The constructor fixes the date range through MakeMonth, which rebuilds the columns of
 * all three grids; the Load event then calls RefreshAll, which loads clients and visits, binds one
 * row per client and writes the sums. Dates and column indexes are converted in both directions
 * through FirstDayCol, which is shared by all three grids. Each visit edit runs in a database
 * transaction, then updates visitList_ in memory, redraws that client's row and recomputes the
 * sums.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using TELBELIA.DomainModel.Common;
using TELBELIA.DomainModel.Billing;
using TELBELIA.Persistence.Facade.Common;
using TELBELIA.Persistence.Facade.Cloud.Common;
using TELBELIA.Persistence;
using TELBELIA.Persistence.Common;
using TELBELIA.Report.Cloud.ADH;

using Sql;
using CMN;
using ADH;
using Billing;
using ADH.Report;
using DBMapper;


namespace UI
{
	/// <summary>
	/// Summary description for AttendanceForm.
	/// </summary>
	public partial class AttendanceForm : Form
	{
		/// <summary>
		/// Cache of every client loaded so far. LoadClients fetches only ids that are not already
		/// here, and empties the cache only when called with force, so clients from an earlier
		/// month stay cached after a month switch.
		/// </summary>
		private List<ADHClientInfo> adhClients_ = new List<ADHClientInfo>();
		/// <summary>
		/// Cached activity list, loaded from the facade the first time it is needed. Null means it
		/// has not been loaded yet or a forced LoadClients reset it. ReloadClient replaces one
		/// client's entries in it.
		/// </summary>
		private List<ADHClientActivity> adhActivities_;
		/// <summary>
		/// The sorted, filtered clients currently bound to gvTable. Position i in this list is row
		/// i of the grid; GetVisit-style lookups, the double-click and key handlers and
		/// RefreshClientVisits all rely on that.
		/// </summary>
		private List<ADHClientInfo> clientList_ = new List<ADHClientInfo>();
		/// <summary>
		/// Wraps cobGroups. Its Type and Id drive the group filtering at the end of LoadClients.
		/// </summary>
		private GroupFilterComboBox groupFilter_;

		private Dictionary<Client, Dictionary<DateTime, CellInfo>> cells_ = new Dictionary<Client, Dictionary<DateTime, CellInfo>>();
		/// <summary>
		/// Used as both the width and the minimum width of each day column in gvTable; MakeTable
		/// resets it to 17 on every rebuild.
		/// </summary>
		private int colWidth = 17;
		/// <summary>
		/// Inclusive, date-only bounds of the shown range; MakeMonth sets both.
		/// </summary>
		private DateTime from_;
		private DateTime to_;
		/// <summary>
		/// Set to 2 by MakeTable, the index of the last of the three leading columns in each grid.
		/// The day with 0-based offset d sits at column d + 3 in gvTable and gvFooter, and the
		/// 0-based week w sits at column w + 3 in gvWeekStat.
		/// </summary>
		private int FirstDayCol;
		/// <summary>
		/// Visits for the shown clients within the range. Edits change this list in place, so sums
		/// can be recomputed without reloading from the database.
		/// </summary>
		private List<Visit> visitList_ = new List<Visit>();
		/// <summary>
		/// Tag of the checked action radio button. It starts as "APR" to match radioButton5, the
		/// button that is checked when the form opens.
		/// </summary>
		private string ActionType = "APR";

		private Font f1;
		private ClientState state;
		/// <summary>
		/// While true, the CellEnter, RowEnter, RowLeave, chkAllClients and cobGroups handlers do
		/// nothing. It is set during construction, RefreshAll and month switching, because
		/// rebinding and filling combo boxes raise those events.
		/// </summary>
		private bool blockSignals_;

		private struct CellInfo
		{
			public string Text;
			public Color Fore;
			public Color Back;
		}

		/// <summary>
		/// Returns the clients to show, sorted by full name. Unchecked AllClients: fetch active ids
		/// not yet cached, then show cached clients active in range. Checked: fetch all clients not
		/// yet cached, then show the whole cache. Example, unchecked, cached {1,2}, active {2,3}:
		/// fetches {3}, the cache becomes {1,2,3}, and {2,3} are shown.
		/// </summary>
		private List<ADHClientInfo> LoadClients(bool force = false)
		{
			if (force)
			{
				adhActivities_ = null;
				adhClients_.Clear();
			}

			if (adhActivities_ == null)
				adhActivities_ = ADHClientActivityFacade.GetAll();
			// Active ids are recomputed for the current from_..to_ on every call, so the shown set
			// follows the range even though the client cache persists.
			List<int> activeClientIds = ADHClientActivityFacade.GetActiveClientIds(adhActivities_, from_, to_);
			List<int> exceptedClientIds = adhClients_.Select(x => x.ClientId).Distinct().ToList();
			// A null list applies no group restriction. The restriction applies only on the
			// "telbelia" facility, and only to users who are neither super admin nor RN.
			List<int> allowedGroups = Company.Current.Facility == "telbelia" && !CommonUserService.HasSuperAdmin && !CommonUserService.HasRN ? Client.UserGroups(CommonUserService.Current).Select(x => (int)x).ToList() : null;

			List<ADHClientInfo> newClients;
			if (!chkAllClients.Checked)
			{
				List<int> clientIds = activeClientIds.Where(x => !exceptedClientIds.Contains(x)).ToList();
				// When every active client is already cached, no facade call is made and nothing
				// is added.
				newClients = clientIds.Any() ? ADHClientInfoFacade.GetSelectedClients(clientIds, allowedGroups) : new List<ADHClientInfo>();
			}
			else
			{
				newClients = ADHClientInfoFacade.GetAllClientsExcept(exceptedClientIds, allowedGroups);
			}
			adhClients_.AddRange(newClients);

			// Filtering runs over the whole cache, so clients cached while another month was shown
			// are hidden unless they are active now or AllClients is checked.
			List<ADHClientInfo> clientFilter = chkAllClients.Checked ? adhClients_.ToList() : adhClients_.Where(x => activeClientIds.Contains(x.ClientId)).ToList();

			// Only clients fetched in this call get IsActiveNow, activities and operations loaded;
			// clients already cached keep the values they got when they were first fetched.
			if (newClients.Any())
			{
				List<int> newClientIds = newClients.Select(x => x.ClientId).ToList();
				newClients.Where(x => activeClientIds.Contains(x.ClientId)).ToList().ForEach(x => x.IsActiveNow = true);
				ADHClientInfoFacade.LoadActivities(newClients, adhActivities_);
				ADHClientInfoFacade.LoadOperations(newClients);
			}

			List<ADHClientInfo> filtered = clientFilter.OrderBy(x => x.FullName).ToList();
			// A null Type applies no group filter. Single keeps only clients of that group and
			// Exclude drops that group. ServiceGroup keeps clients whose RemoteId is in the ids
			// returned for the chosen group, and always drops clients with no RemoteId.
			var groupFilterType = groupFilter_.Type;
			if (groupFilterType != null)
			{
				int groupFilterId = groupFilter_.Id;
				switch (groupFilterType)
				{
					case GroupFilterItemType.Single: filtered.RemoveAll(c => c.GroupId != groupFilterId); break;
					case GroupFilterItemType.Exclude: filtered.RemoveAll(c => c.GroupId == groupFilterId); break;
					case GroupFilterItemType.ServiceGroup:
						 HashSet<int> auditClientIds = groupFilter_.GetAuditClientIds(groupFilterId).ToHashSet();
						 filtered.RemoveAll(c => (c.RemoteId == null || !auditClientIds.Contains(c.RemoteId.Value))); 
						 break;
				}
			}

			return filtered;
		}

		/// <summary>
		/// Builds the grid layout and the program list with signals blocked. No client data is
		/// loaded here; that waits for the Load event.
		/// </summary>
		public AttendanceForm(DateTime from, DateTime to)
		{
			InitializeComponent();
			// groupFilter_ has to exist before any call to LoadClients, which reads its Type.
			groupFilter_ = new GroupFilterComboBox(cobGroups);

			MakeMonth(from, to);

			blockSignals_ = true;

			var medicaidSource = Billing.MedicaidProvider.All.FirstOrDefault(f => f.ProviderType == MedicaidProviderType.Source);
			// "All" with Id 0 goes first and is selected below. PrintAttendance passes the Id of
			// the selected entry to the attendance report.
			cobProgram.Items.Add(new KeyItem(0, "All"));
			// The negated DBId marks the "All SOURCE/CCSP" entry, keeping it apart from
			// single-provider entries, which use positive ids. It is offered only when a Source
			// provider exists.
			if (medicaidSource != null)
				cobProgram.Items.Add(new KeyItem(-medicaidSource.DBId, "All SOURCE/CCSP"));
			foreach (var m in MedicaidProvider.All)
			{
				cobProgram.Items.Add(new KeyItem(m.DBId, m.FullName));				
			}
			cobProgram.ValueMember = "Id";
			cobProgram.DisplayMember = "Name";
			cobProgram.SelectedIndex = 0;

			// Loading the group combo while signals are blocked keeps
			// cobGroups_SelectedIndexChanged from running RefreshAll before the form has loaded.
			groupFilter_.Load();

			blockSignals_ = false;
		}

		/// <summary>
		/// Resets the range and rebuilds the columns of all three grids. It has to run before
		/// RefreshAll, because binding, FindDate and FindCellColumn all read from_, to_ and
		/// FirstDayCol.
		/// </summary>
		private void MakeMonth(DateTime from, DateTime to)
		{
			from_ = from.Date;
			to_ = to.Date;
			// Caps the range to less than one month from from_. Example: from 15 Jan to 20 Feb
			// gives from_.AddMonths(1) = 15 Feb, so to_ becomes 14 Feb. From 1 Mar to 31 Mar is
			// kept, because 31 Mar is before 1 Apr.
			to_ = to_ < from_.AddMonths(1) ? to_ : from_.AddMonths(1).AddDays(-1);
			gvTable.Columns.Clear();
			// Drops the rows bound for the previous range before new columns are built.
			gvTable.DataSource = null;
			gvWeekStat.Columns.Clear();
			gvFooter.Columns.Clear();
			MakeTable();
			Text = string.Format("{0}-{1}", DTime.ToMMddyyyy(from_), DTime.ToMMddyyyy(to_));
		}

		/// <summary>
		/// Builds aligned columns in the three grids: three leading columns each, then one column
		/// per day in gvTable and gvFooter and one per week in gvWeekStat, a fill column in
		/// gvWeekStat, and Total and Allow in gvTable and gvFooter. Each of the two summary grids
		/// gets a single labelled row.
		/// </summary>
		private void MakeTable()
		{
			FirstDayCol = 0;
			// DATA TABLE
			gvTable.RowHeadersVisible = false;

			// StatTable
			gvFooter.RowHeadersVisible = false;

			// WeekStat
			gvWeekStat.RowHeadersVisible = false;

			int nameColWidth = 30;

			int totalColWidth = 40;
			int allowColWidth = 40;

			colWidth = 17;
			Width = Global.Screen.Width;
			Height = Global.Screen.Height;

			DataGridViewTextBoxColumn c;

			// With auto-generation off, binding the ADHAttendanceRow list creates no extra
			// columns. Only the columns that have a DataPropertyName show bound values; the day,
			// Total and Allow values come from CellFormatting.
			gvTable.AutoGenerateColumns = false;
			gvFooter.AutoGenerateColumns = false;

			gvTable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			f1 = gvTable.Font;
			f1 = new Font(f1.FontFamily, f1.Size + 6, FontStyle.Bold, f1.Unit, f1.GdiCharSet);

			// The cLabel column is coloured in CellFormatting according to the row's HasFollowUp.
			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "";
			c.Name = "cLabel";
			c.DataPropertyName = "Label";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			c.Width = nameColWidth;
			c.DefaultCellStyle.Font = new Font("Arial", 6);
			gvTable.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "Last Name";
			c.Name = "LastName";
			c.DataPropertyName = "LastName";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			gvTable.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "First Name";
			c.Name = "FirstName";
			c.DataPropertyName = "FirstMidName";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			gvTable.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			c.Width = nameColWidth;
			gvFooter.Columns.Add(c);


			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			c.Width = nameColWidth;
			gvWeekStat.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			gvFooter.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			c.ReadOnly = true;
			gvWeekStat.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			gvFooter.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			gvWeekStat.Columns.Add(c);
			// This is the third gvWeekStat column, so FirstDayCol becomes 2.
			FirstDayCol = c.Index;

			int dayNo = 1;
			int width = 0;
			int weekNo = 0;

			gvTable.EnableHeadersVisualStyles = false;
			gvFooter.EnableHeadersVisualStyles = false;

			// Adds one gvTable column and one gvFooter column per day from from_ to to_ inclusive.
			// Saturday and Sunday columns get a pink background and header.
			for (DateTime dt = from_; dt <= to_; dt = dt.AddDays(1))
			{
				c = new DataGridViewTextBoxColumn();
				c.ReadOnly = true;
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				c.Width = colWidth;
				c.MinimumWidth = colWidth;
				// Column names number days from from_ starting at 1, while headers show the
				// calendar day. For from_ = 15 Jan, "day1" has header "15". CellPainting and
				// CellFormatting parse this number back and pass it to GetCell.
				c.Name = "day" + dayNo;
				c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				c.HeaderText = dt.Day.ToString();
				c.HeaderCell.Style.Font = new Font("Arial", 7);
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
				{
					c.DefaultCellStyle.BackColor = Color.Pink;
					c.HeaderCell.Style.BackColor = Color.Pink;
				}
				gvTable.Columns.Add(c);

				c = new DataGridViewTextBoxColumn();
				c.HeaderText = dt.Day.ToString();
				c.ReadOnly = true;
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
				{
					c.DefaultCellStyle.BackColor = Color.Pink;
					c.HeaderCell.Style.BackColor = Color.Pink;
				}
				gvFooter.Columns.Add(c);
				// Adds up the footer widths of the current week's days, so each week column can
				// span exactly its days.
				width += c.Width;

				// Weeks close on Saturday: a gvWeekStat column is added with the accumulated width
				// and numbered in sequence.
				if (dt.DayOfWeek == DayOfWeek.Saturday)
				{
					weekNo++;
					c = new DataGridViewTextBoxColumn();
					c.HeaderText = weekNo.ToString();
					c.ReadOnly = true;
					c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
					c.Width = width;
					c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					c.SortMode = DataGridViewColumnSortMode.NotSortable;
					gvWeekStat.Columns.Add(c);

					width = 0;
				}

				dayNo++;
			}

			// A range that does not end on Saturday leaves a partial last week, which gets its own
			// column. A range that ends on Saturday leaves width at 0, so no extra column is
			// added.
			if (width > 0)
			{
				weekNo++;
				c = new DataGridViewTextBoxColumn();
				c.HeaderText = weekNo.ToString();
				c.ReadOnly = true;
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				c.Width = width;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				gvWeekStat.Columns.Add(c);

				width = 0;
			}

			// A fill column takes up the rest of the week-sum row to the right of the week
			// columns.
			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			gvWeekStat.Columns.Add(c);

			// Each summary grid holds one row; column 1 carries its caption and the day or week
			// values follow from FirstDayCol + 1.
			int row = gvFooter.Rows.Add();
			gvFooter.Rows[row].Cells[1].Value = "Day Sum:";
			row = gvWeekStat.Rows.Add();
			gvWeekStat.Rows[row].Cells[1].Value = "Week Sum:";

			// Total and Allow are found by name in CellFormatting and DisplayStatistic, so these
			// names must not change.
			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "Total";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			c.Width = totalColWidth;
			c.MinimumWidth = totalColWidth;
			c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			c.DefaultCellStyle.BackColor = Color.AliceBlue;
			c.Name = "Total";
			gvTable.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.HeaderText = "Allow";
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			c.Width = allowColWidth;
			c.MinimumWidth = allowColWidth;
			c.DefaultCellStyle.BackColor = Color.AliceBlue;
			c.Name = "Allow";
			gvTable.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			c.Width = totalColWidth;
			c.MinimumWidth = totalColWidth;
			c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			c.DefaultCellStyle.BackColor = Color.AliceBlue;
			c.Name = "Total";
			gvFooter.Columns.Add(c);

			c = new DataGridViewTextBoxColumn();
			c.ReadOnly = true;
			c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			c.Width = allowColWidth;
			c.MinimumWidth = allowColWidth;
			c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			c.DefaultCellStyle.BackColor = Color.AliceBlue;
			c.Name = "Allow";
			gvFooter.Columns.Add(c);

			gvTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
		}

		/// <summary>
		/// Called from CellEnter. It shows the short state text and repaints the label at once with
		/// Update.
		/// </summary>
		private void FillState(ADHClientState state)
		{
			lblStateDesc.Text = state.Short; lblStateDesc.Update();
		}

		private void FillState(ClientState newState)
		{
			if (newState != state)
			{
				state = newState;
				if (state != null)
				{
					lblStateDesc.Text = state.Short.Replace(",", "\n") + "\n" + (state.Schedule != null ? state.Schedule.Text() : "");
					lblSchedule.Text = state.Schedule == null ? "" : state.Schedule.Description();
				}
				else
				{
					lblStateDesc.Text = "";
					lblSchedule.Text = "";
				}
			}
		}

		/// <summary>
		/// Publishes the provider list, with each provider's level-of-care names looked up by
		/// ProviderType, before the first data load.
		/// </summary>
		private void AttendanceForm1_Load(object sender, EventArgs e)
		{
			ADHProviderInfo.All = MedicaidProvider.All.Select(x => new ADHProviderInfo { Name = x.Name, ProgramId = x.DBId, Type = x.TypeName, LevelOfCares = LoC.All[x.ProviderType].ToDictionary(l => l.Key, l => l.Value.Name) }).ToList();

			RefreshAll(true);
		}

		/// <summary>
		/// Loads clients, loads visits for their ids, optionally reprocesses them against custom
		/// visits, binds one ADHAttendanceRow per client in clientList_ order and writes the sums.
		/// Every caller in this form passes true for generate.
		/// </summary>
		private void RefreshAll(bool generate)
		{
			blockSignals_ = true;

			Cursor c = Cursor;
			Cursor = Cursors.WaitCursor;
			// Not forced, so clients already cached are reused and only new ones are fetched.
			clientList_ = LoadClients(false);

			visitList_ = Visit.LoadList(from_, to_, Adapt.Open, clientList_.Select(x=> x.ClientId).ToList());
			if (generate)
			{
				List<CustomVisit> customList = CustomVisit.LoadList(from_, to_, Adapt.Open);
				Visit.ReprocessVisits(from_, visitList_, customList, clientList_);
			}

			Visit.Statistic stat = Visit.Statistic.Calculate(from_, to_, visitList_);
			// Visits are grouped per client so each row gets only its own visits; a client with no
			// visits gets an empty list.
			Dictionary<int, List<Visit>> visitDict = visitList_.GroupBy(x => (int)x.ClientId).ToDictionary(x => x.Key, x => x.ToList());

			List<ADHAttendanceRow> list = new List<ADHAttendanceRow>();
			foreach (var adhClient in clientList_)
			{
				ADHAttendanceRow attendanceRow = new ADHAttendanceRow(adhClient, from_, visitDict.ContainsKey(adhClient.ClientId) ? visitDict[adhClient.ClientId] : new List<Visit>());
				list.Add(attendanceRow);
			}
			// Binding raises row and cell events; blockSignals_ keeps their handlers from acting
			// on a half-built grid.
			gvTable.DataSource = list;

			DisplayStatistic(stat);
			cobCancel.DataSource = CancelReason.Items;
			cobCancel.DisplayMember = "FullName";
			cobCancel.ValueMember = "Id";

			Cursor = c;

			blockSignals_ = false;
		}

		/// <summary>
		/// Recomputes the statistics when none are passed. It matches the footer and week column
		/// widths to gvTable and writes each day sum at the column FindCellColumn gives for its
		/// date. A week column is closed at each Saturday and at to_. Week sums are then written in
		/// the order stat.WeekSum enumerates them, starting at column FirstDayCol + 1.
		/// </summary>
		public void DisplayStatistic(Visit.Statistic stat = null)
		{
			if (stat == null) stat = Visit.Statistic.Calculate(from_, to_, visitList_);

			gvWeekStat.Columns[0].Width = gvTable.Columns[0].Width;
			gvWeekStat.Columns[1].Width = gvTable.Columns[1].Width;
			gvFooter.Columns[0].Width = gvTable.Columns[0].Width;
			gvFooter.Columns[1].Width = gvTable.Columns[1].Width;
			int width = 0;
			int week = 0;
			// DaySum keys are expected to lie within from_..to_ and to come in date order, because
			// widths are added up per week as the loop walks them.
			foreach (DateTime dt in stat.DaySum.Keys)
			{
				int col = FindCellColumn(dt);
				gvFooter.Columns[col].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				gvFooter.Columns[col].Width = gvTable.Columns[col].Width;
				gvFooter[col, 0].Value = stat.DaySum[dt];
				gvFooter[col, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				width += gvFooter.Columns[col].Width;
				// Example: a range starting on a Wednesday closes week column 3 after Saturday,
				// with the width of four day columns; the next week column starts on Sunday.
				if (dt.DayOfWeek == DayOfWeek.Saturday || dt == to_)
				{
					gvWeekStat.Columns[week + FirstDayCol + 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					gvWeekStat.Columns[week + FirstDayCol + 1].Width = width;
					gvWeekStat[week + FirstDayCol + 1, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

					width = 0;
					week++;
				}
			}
			int i = 0;
			foreach (var ws in stat.WeekSum) gvWeekStat[FirstDayCol + 1 + i++, 0].Value = ws.Value;
			gvFooter["Total", 0].Value = stat.Total;
			gvFooter["Allow", 0].Value = stat.Allow;
		}

		/// <summary>
		/// Maps a date to its column in gvTable and gvFooter, or -1 when it lies outside the range.
		/// Example: from_ = 1st and date = 5th gives 4 + 2 + 1 = 7.
		/// </summary>
		private int FindCellColumn(DateTime date)
		{
			if (date >= from_ && date <= to_)
				return (date.Date - from_).Days + FirstDayCol + 1;
			else
				return -1;
		}

		/// <summary>
		/// Inverse of FindCellColumn. Column 7 gives from_ + 4 days. The leading columns and -1
		/// give null. Total and Allow map past to_ and also give null, so callers can treat null as
		/// "not a day column".
		/// </summary>
		private DateTime? FindDate(int col)
		{
			if (col > FirstDayCol)
			{
				DateTime dt = from_.AddDays(col - FirstDayCol - 1).Date;
				if (dt <= to_)
					return dt;
			}
			return null;
		}

		/// <summary>
		/// Shows the client's state on the entered day. The row index is checked against
		/// clientList_ because rows map to that list by position.
		/// </summary>
		private void gvTable_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (!blockSignals_)
			{				
				int row = e.RowIndex;
				if (row >= 0 && row < clientList_.Count)
				{
					DateTime? dt = FindDate(e.ColumnIndex);
					if (dt != null)
					{
						ADHClientState state = clientList_[row].StateOn(dt.Value.Date);
						FillState(state);
					}
				}
			}
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{
		}

		private void regenerateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RefreshAll(true);
		}

		private void visitsToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void calculateSumToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RefreshAll(true);
		}

		private void gvTable_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DayOpen(FindDate(e.ColumnIndex));
		}

		/// <summary>
		/// Opens the day dialog modally. Visit changes made inside it reach this form through the
		/// ChangeVisit event while it is open.
		/// </summary>
		private void DayOpen(DateTime? dt)
		{
			if (dt != null)
			{
				DayOfVisits frm = new DayOfVisits(dt.Value.Date, clientList_);
				frm.ChangeVisit += new ChangeVisitEvent(frm_ChangeVisit);
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Replaces the visit with the same Id, or appends it when it is new, then redraws only
		/// that client's row. Sums are not recomputed here.
		/// </summary>
		private void frm_ChangeVisit(Visit v)
		{
			visitList_.RemoveAll(x => x.Id == v.Id);
			visitList_.Add(v);
			RefreshClientVisits((int)v.ClientId);
		}

		/// <summary>
		/// Fetches the client again and copies its fields into the existing instance, so
		/// clientList_ and the bound row keep the same object. It then reloads activities and
		/// operations and swaps that client's entries in the activity cache. The name cells are
		/// written directly.
		/// </summary>
		public void ReloadClient(int clientId, int rowIndex)
		{
			var adhClient = clientList_.FirstOrDefault(x => x.ClientId == clientId);
			if (adhClient != null)
			{
				ADHClientInfo newAdhClient = ADHClientInfoFacade.GetSelectedClients(new List<int> { clientId }).FirstOrDefault();
				if (newAdhClient != null)
				{
					BaseFacade<ADHClientInfo>.Copy(newAdhClient, adhClient);
					ADHClientInfoFacade.LoadActivities(adhClient);
					ADHClientInfoFacade.LoadOperations(adhClient);

					adhActivities_.RemoveAll(x => x.ClientId == clientId);
					adhActivities_.AddRange(adhClient.Activities);

					gvTable["LastName", rowIndex].Value = adhClient.LastName;
					gvTable["FirstName", rowIndex].Value = adhClient.FirstMidName;

					RefreshClientVisits(clientId);
				}
			}
		}

		/// <summary>
		/// Finds the row from the client's position in clientList_, hands the row its current
		/// visits and invalidates it so it repaints. A client that is not shown is ignored.
		/// </summary>
		public void RefreshClientVisits(int clientId)
		{
			ADHClientInfo client = clientList_.FirstOrDefault(x => x.ClientId == clientId);
			if (client != null)
			{
				int rowIndex = clientList_.IndexOf(client);
				(gvTable.Rows[rowIndex].DataBoundItem as ADHAttendanceRow).Refresh(visitList_.Where(x=> x.ClientId == client.ClientId).ToList());
				gvTable.InvalidateRow(rowIndex);
			}
		}

		private void gvFooter_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DayOpen(FindDate(e.ColumnIndex));
		}

		private Visit GetVisit(int row, DateTime dt)
		{
			Visit v = null;
			if (row >= 0 && row < clientList_.Count)
			{
				int clientId = clientList_[row].ClientId;
				v = visitList_.FirstOrDefault(x => x.ClientId == clientId && x.Date == dt.Date);
			}
			return v;
		}

		/// <summary>
		/// Left double-clicks only. On the row header or a name column, opens ClientForm with all
		/// shown clients, then reloads that row whether or not the client form was shown. On a day
		/// column, applies the current ActionType to that client and day.
		/// </summary>
		private void gvTable_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0 && e.RowIndex < clientList_.Count && e.Button == MouseButtons.Left)
			{
				int clientId = clientList_[e.RowIndex].ClientId;
				if (e.ColumnIndex < 0 || gvTable.Columns[e.ColumnIndex].Name == "FirstName" || gvTable.Columns[e.ColumnIndex].Name == "LastName" || gvTable.Columns[e.ColumnIndex].Name == "cLabel")
				{
					var frm = new ClientForm();
					foreach (var item in clientList_)
						frm.AddClient((uint)item.ClientId);
					if (frm.LoadClient((uint)clientId))
						frm.ShowDialog();

					ReloadClient(clientId, e.RowIndex);

					return;
				}

				DateTime? dt = FindDate(e.ColumnIndex);
				if (dt != null && dt >= from_ && dt <= to_)
				{
					Visit v = visitList_.FirstOrDefault(x => x.Date == dt && x.ClientId == clientId);

					switch (ActionType)
					{
						// APR needs an existing visit and the EDIT_APR department role.
						case "APR":
							if (v == null) break;
							if (!RemoteUserService.HasDepartmentRole("EDIT_APR"))
							{
								MessageBox.Show("Access to APR is denied");
								break;
							}
							var client = Client.GetClient(clientList_[e.RowIndex].ClientId);
							MonthlyActivity(dt.Value.Date, client, v);
							break;
						case "1":
						case "2":
						case "3":
						case "4":
						case "V":
							// Shift buttons 1 to 4 and V pass their tag as the shift.
							// SetPlannedVisit creates a visit on an empty day, or sets the shift
							// and planned status on an existing one.
							SetPlannedVisit(dt.Value.Date, clientId, v, ActionType);
							break;
						case "DEL":
							if (v == null) break;
							DeleteVisit(v);
							break;
						case "CANCEL":
							// Cancelling uses the reason selected in cobCancel; nothing happens
							// when none is selected.
							CancelReason cr = cobCancel.SelectedItem as CancelReason;
							if (cr != null)
								SetCanceledVisit(dt.Value.Date, clientId, v, cr);
							break;
					}
				}
			}
		}

		private void ClearCell(int row, int col)
		{
			gvTable.Rows[row].Cells[col].Value = "";
			gvTable.Rows[row].Cells[col].Style.BackColor = Color.White;
		}

		/// <summary>
		/// Users with the readonly role change nothing. The custom-visit update and the delete
		/// share one transaction. Because of &amp;&amp;, the delete is skipped when the update
		/// fails, and the rollback undoes both. The visit leaves visitList_ only after commit; on
		/// failure err holds the message from the failing call.
		/// </summary>
		private void DeleteVisit(Visit v)
		{
			if (CommonUserService.Current.HasRole("readonly"))
				return;
			IDbConnection conn = DBUtils.OpenConnection;
			IDbTransaction tr = DBUtils.BeginTransaction(conn);
			string err = "";
			if (CustomVisit.Update(v.Date, v.ClientId, conn, tr, ref err) && Visit.Delete(v.Id, conn, tr, ref err))
			{
				tr.Commit();
				visitList_.Remove(v);
				RefreshClientVisits((int)v.ClientId);
				DisplayStatistic();
			}
			else
			{
				tr.Rollback();
				MessageBox.Show(err);
			}
			conn.Close();
		}

		/// <summary>
		/// Readonly users change nothing. With no visit on that day, only codes B and D create a
		/// new canceled visit; any other code leaves the day empty. An existing visit gets the
		/// reason through UpdateCancel. The row and sums are refreshed after both outcomes,
		/// including a failed save.
		/// </summary>
		private void SetCanceledVisit(DateTime date, int clientId, Visit v, CancelReason cr)
		{
			if (CommonUserService.Current.HasRole("readonly"))
				return;
			string err = "";
			if (v == null)
			{
				if (cr.Code == "B" || cr.Code == "D")
				{
					v = new Visit(date, (uint)clientId, cr.Code);
					v.Status = Visit.Statuses.Canceled;
					IDbConnection conn = DBUtils.OpenConnection;
					IDbTransaction tr = DBUtils.BeginTransaction(conn);
					if (v.DBCreate(conn, tr, ref err))
					{
						tr.Commit();
						visitList_.Add(v);
					}
					else
					{
						tr.Rollback();
						MessageBox.Show(err);
					}
					conn.Close();
				}
			}
			else
			{
				IDbConnection conn = DBUtils.OpenConnection;
				IDbTransaction tr = DBUtils.BeginTransaction(conn);
				if (v.UpdateCancel(cr, conn, tr, ref err))
				{
					tr.Commit();
				}
				else
				{
					tr.Rollback();
					MessageBox.Show(err);
				}
				conn.Close();
			}
			RefreshClientVisits(clientId);
			DisplayStatistic();
		}

		/// <summary>
		/// Readonly users change nothing. A new visit is created together with a custom-visit
		/// update in one transaction and added to visitList_ only after commit. An existing visit
		/// is saved with the new shift and planned status. The row and sums are refreshed
		/// afterwards.
		/// </summary>
		private void SetPlannedVisit(DateTime date, int clientId, Visit v, string shift)
		{
			if (CommonUserService.Current.HasRole("readonly"))
				return;
			if (v == null)
			{
				v = new Visit(date, (uint)clientId, shift);

				IDbConnection conn = DBUtils.OpenConnection;
				IDbTransaction tr = DBUtils.BeginTransaction(conn);

				string err = "";
				if (v.DBCreate(conn, tr, ref err) && CustomVisit.Update(date, (uint)clientId, conn, tr, ref err))
				{
					tr.Commit();
					visitList_.Add(v);
				}
				else
				{
					tr.Rollback();
					MessageBox.Show(err);
				}
				conn.Close();
			}
			else
			{
				if (v != null)
				{
					IDbConnection conn = DBUtils.OpenConnection;
					IDbTransaction tr = DBUtils.BeginTransaction(conn);
					string err = "";
					if (v.UpdateStatus(shift, Visit.Statuses.Planed, conn, tr, ref err))
					{
						tr.Commit();
					}
					else
					{
						tr.Rollback();
						MessageBox.Show(err);
					}
					conn.Close();
				}
			}
			RefreshClientVisits(clientId);
			DisplayStatistic();
		}

		/// <summary>
		/// Opens the care record for that date with all of the client's visits in the range.
		/// </summary>
		private void MonthlyActivity(DateTime date, Client client, Visit v)
		{
			if (v != null && client != null)
			{
				List<Visit> vl = visitList_.Where(x => x.ClientId == client.Id).ToList();
				Care.CareRecordForm frm = new Care.CareRecordForm(date.Date, client, vl);
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Raised for the button being unchecked and for the one being checked, so both repaint
		/// with their new colours. Only the checked one sets ActionType from its Tag, and cobCancel
		/// is visible only in CANCEL mode.
		/// </summary>
		private void ActionType_Changed(object sender, EventArgs e)
		{
			RadioButton r = sender as RadioButton;
			if (r != null)
			{
				r.BackColor = r.Checked ? Color.Teal : SystemColors.Control;
				r.ForeColor = r.Checked ? Color.White : SystemColors.ControlText;
				if (r.Checked)
				{
					ActionType = (string)r.Tag;
					cobCancel.Visible = ActionType == "CANCEL";
				}
			}
		}

		private void SVisitOpen(DateTime dt, Client client)
		{
			RemoteUserFacade.OpenSVList(client.ClientId, "ADH");
		}

		private void MSRFOpen(DateTime dt, Client client)
		{
			RemoteUserFacade.OpenMSRFList(client.ClientId, "ADH");
		}

		private void radioButton10_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only RN users may open supervisory visits. The client comes from the current row. The
		/// date comes from the current column, or falls back to today when the range contains it
		/// and to to_ otherwise.
		/// </summary>
		private void button1_Click_2(object sender, EventArgs e)
		{
			if (!CommonUserService.HasRN)
			{
				MessageBox.Show("Access to Supervisory Visit is denied");
				return;
			}

			int row = gvTable.CurrentRow?.Index ?? -1;
			int col = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(col);
			if (dt == null || dt < from_ || dt > to_)
			{
				// to_ is midnight, so on the range's last day to_ >= Now is false and dt becomes
				// to_, which is the same date as today.
				if (from_ <= DateTime.Now.Date && to_ >= DateTime.Now) dt = DateTime.Today;
				else dt = to_;
			}

			if (row >= 0 && row < clientList_.Count && dt != null)
			{
				Client client = Client.GetClient(clientList_[row].ClientId);
				SVisitOpen(dt.Value.Date, client);
			}
		}

		/// <summary>
		/// Needs CanEditMSRF or the MSRF_VITAL department role. The client and date are chosen the
		/// same way as for the supervisory visit.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (!CommonUserService.CanEditMSRF && !RemoteUserService.HasDepartmentRole("MSRF_VITAL"))
			{
				MessageBox.Show("Access to MSRF is denied");
				return;
			}

			int row = gvTable.CurrentRow?.Index ?? -1;
			int col = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(col);
			if (dt == null || dt < from_ || dt > to_)
			{
				if (from_ <= DateTime.Now.Date && to_ >= DateTime.Now) dt = DateTime.Today;
				else dt = to_;
			}
			if (row >= 0 && row < clientList_.Count && dt != null)
			{
				Client client = Client.GetClient(clientList_[row].ClientId);
				MSRFOpen(dt.Value.Date, client);
			}
		}

		private void AdjustTable()
		{
			gvTable.BackgroundColor = Color.Black;
			if (gvTable.ColumnCount == 0 || WindowState == FormWindowState.Minimized) return;

			int nonDayWidth = 22;
			int dayCount = 0;
			for (int i = 0; i < gvTable.ColumnCount; i++)
				if (gvTable.Columns[i].Name.StartsWith("day"))
					dayCount++;
				else
					nonDayWidth += gvTable.Columns[i].Width;

			int newDayWidth = (Width - nonDayWidth) / dayCount;
			if (newDayWidth < 10) newDayWidth = 10;

			// Footer day columns start at index FirstDayCol + 1, matching the three leading footer
			// columns built in MakeTable.
			int col = FirstDayCol + 1;
			int width = 0;
			int weekno = 0;

			for (int i = 0; i < gvTable.ColumnCount; i++)
			{
				if (gvTable.Columns[i].Name.StartsWith("day"))
				{
					Font f = gvTable.Font;
					f = new Font(f.FontFamily, 4 + newDayWidth / 8, FontStyle.Bold, f.Unit, f.GdiCharSet);
					gvTable.Columns[i].HeaderCell.Style.Font = f;
					gvTable.Columns[i].Width = newDayWidth;
					gvFooter.Columns[col].Width = newDayWidth;
					width += gvFooter.Columns[col].Width;

					if (FindDate(i).Value.DayOfWeek == DayOfWeek.Saturday)
					{
						weekno++;
						// The week columns in gvWeekStat start at index FirstDayCol + 1, so week 1 is
						// at index weekno + FirstDayCol.
						gvWeekStat.Columns[weekno + FirstDayCol].Width = width;
						width = 0;
					}
					col++;
				}
			}
			if (width > 0)
			{
				weekno++;
				gvWeekStat.Columns[weekno + FirstDayCol].Width = width;
				width = 0;
			}
		}

		private void AttendanceForm1_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// With all false, previews the report for the current row's client only, with a null
		/// program. Otherwise it previews all shown clients for the program selected in cobProgram.
		/// The year and month come from from_ alone.
		/// </summary>
		private void PrintAttendance(bool all, bool forKitchen = false)
		{
			if (!all)
			{
				int clientIndex = gvTable.CurrentRow?.Index ?? -1;
				if (clientIndex >= 0 && clientIndex < clientList_.Count)
				{					
					Reports.AttendanceReport rep = new Reports.AttendanceReport(null, from_.Year, from_.Month, new List<ADHClientInfo> { clientList_[clientIndex] }, visitList_);
					rep.ForKitchen = forKitchen;
					rep.Preview();
				}
			}
			else
			{
				Reports.AttendanceReport rep = new Reports.AttendanceReport((cobProgram.SelectedItem as KeyItem).Id, from_.Year, from_.Month, clientList_, visitList_);
				rep.ForKitchen = forKitchen;
				rep.Preview();
			}
		}

		/// <summary>
		/// When chkPrintCurrent is checked, prints only the current client.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			PrintAttendance(!chkPrintCurrent.Checked);
		}

		/// <summary>
		/// Previews the cancel report for the current cell's day across all shown clients; nothing
		/// happens outside day columns.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
			{
				Reports.CancelReport rep = new Reports.CancelReport(Client.GetList(clientList_.Select(x => x.ClientId).ToList(), false), visitList_, dt.Value.Date);
				rep.Preview();
			}
		}

		/// <summary>
		/// Sums are redrawn after the dialog closes, because its edits arrive through
		/// frm_ChangeVisit, which redraws only rows.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
			{
				DayOfVisits dayVisitScreen = new DayOfVisits(dt.Value.Date, clientList_);
				dayVisitScreen.ChangeVisit += new ChangeVisitEvent(frm_ChangeVisit);
				dayVisitScreen.ShowDialog();
				DisplayStatistic();
			}
		}

		/// <summary>
		/// Opens the absent-letter list for the current cell's day.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
				RemoteUserFacade.OpenAbsentLetterList(dt.Value.Date, "ADH");
		}

		/// <summary>
		/// Previews the cancelled-transportation report for the current cell's day.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
			{
				Reports.CancelTransportationReport rep = new Reports.CancelTransportationReport(clientList_, visitList_, dt.Value.Date);
				rep.Preview();
			}
		}

		/// <summary>
		/// A full refresh; LoadClients then fetches any clients that are not cached yet.
		/// </summary>
		private void chkAllClients_CheckedChanged(object sender, EventArgs e)
		{
			if (blockSignals_) return;
			RefreshAll(true);
		}

		private void layout_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// In CANCEL mode, the typed character, upper-cased, is looked up as a cancel reason code
		/// and applied to an existing visit. Unlike double-click, a keypress never creates a visit.
		/// With no current cell, colIndex is -1, FindDate returns null and rowIndex is never used.
		/// </summary>
		private void gvTable_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (ActionType == "CANCEL")
			{
				int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
				int rowIndex = gvTable.CurrentCell?.RowIndex ?? -1;
				DateTime? dt = FindDate(colIndex);
				if (dt != null && rowIndex < clientList_.Count)
				{
					int clientId = clientList_[rowIndex].ClientId;

					Visit v = visitList_.FirstOrDefault(x => x.Date == dt && x.ClientId == clientId);
					if (v != null)
					{
						CancelReason cr = CancelReason.Find(e.KeyChar.ToString().ToUpper());
						if (cr != null)
						{
							cobCancel.SelectedItem = cr;
							SetCanceledVisit(dt.Value.Date, clientId, v, cr);
						}
					}
				}
			}
		}

		private void button8_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Previews the cancelled-transportation report for the current cell's day.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
			{
				Reports.CancelTransportationReport rep = new Reports.CancelTransportationReport(clientList_, visitList_, dt.Value.Date);
				rep.Preview();
			}
		}

		/// <summary>
		/// Restores the normal colours of the name cells of the row being left; RowEnter highlights
		/// them.
		/// </summary>
		private void gvTable_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (!blockSignals_)
			{
				int rowIndex = e.RowIndex;
				foreach (string name in new string[] { "FirstName", "LastName" })
				{
					gvTable.Rows[rowIndex].Cells[name].Style.BackColor = SystemColors.Window;
					gvTable.Rows[rowIndex].Cells[name].Style.ForeColor = SystemColors.WindowText;
				}
			}
		}

		/// <summary>
		/// Highlights the name cells of the entered row so the current client stands out.
		/// </summary>
		private void gvTable_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (!blockSignals_)
			{
				int rowIndex = e.RowIndex;
				foreach (string name in new string[] { "FirstName", "LastName" })
				{
					gvTable.Rows[rowIndex].Cells[name].Style.BackColor = SystemColors.Highlight;
					gvTable.Rows[rowIndex].Cells[name].Style.ForeColor = SystemColors.HighlightText;
				}
			}
		}

		/// <summary>
		/// Opens the transport report for the current cell's day with the loaded visits.
		/// </summary>
		private void button8_Click_1(object sender, EventArgs e)
		{
			int colIndex = gvTable.CurrentCell?.ColumnIndex ?? -1;
			DateTime? dt = FindDate(colIndex);
			if (dt != null)
			{
				DayCare.TransportReportForm frm = new DayCare.TransportReportForm(dt.Value.Date, visitList_);
				frm.ShowDialog();
			}
		}

		private void attendanceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintAttendance(true);
		}

		private void attendanceForCurrentCustomerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintAttendance(false);
		}

		/// <summary>
		/// Previews visit statistics for from_'s month over the shown clients and visits.
		/// </summary>
		private void statisticsOfVisitsOnWeekToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reports.VisitStatReport rep = new Reports.VisitStatReport(from_.Year, from_.Month, clientList_, visitList_);
			rep.Preview();
		}

		/// <summary>
		/// A full refresh with the new group filter.
		/// </summary>
		private void cobGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (blockSignals_) return;
			RefreshAll(true);
		}

		/// <summary>
		/// Builds its own client and visit lists apart from the grid: all clients, narrowed to the
		/// groups chosen in the filter when any are chosen, then to active clients unless
		/// AllClients is checked. clientList_ and visitList_ are not touched; only the activity
		/// cache is filled if it is empty.
		/// </summary>
		private void attendanceByGroupProgramFilterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ADH.ClientSetFilter filter = new ADH.ClientSetFilter();
			AttendanceFilterForm frm = new AttendanceFilterForm(filter);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				if (adhActivities_ == null)
					adhActivities_ = ADHClientActivityFacade.GetAll();
				List<int> activeClientIds = ADHClientActivityFacade.GetActiveClientIds(adhActivities_, from_, to_);

				List<ADHClientInfo> clientList = ADHClientInfoFacade.GetAllClientsExcept(new List<int>());

				if (filter != null && filter.GroupIds.Any())
					clientList.RemoveAll(c => !filter.GroupIds.Contains((uint)c.GroupId));
				if (!chkAllClients.Checked)
					clientList.RemoveAll(c => !activeClientIds.Contains(c.ClientId));

				ADHClientInfoFacade.LoadActivities(clientList, adhActivities_);
				ADHClientInfoFacade.LoadOperations(clientList);

				List<Visit> visitList = Visit.LoadList(from_, to_, Adapt.Open, clientList.Select(x => x.ClientId).ToList());

				Reports.AttendanceReport rep = new Reports.AttendanceReport(from_.Year, from_.Month, clientList, visitList, filter.ProgramIds);
				rep.Preview();
			}
		}

		/// <summary>
		/// Steps back one month from from_'s own day. Example: from_ = 15 Mar gives 15 Feb to 14
		/// Mar. The client cache is kept, so only clients not yet cached are fetched.
		/// </summary>
		private void previousMonthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			blockSignals_ = true;
			DateTime from = from_.AddMonths(-1);
			DateTime to = from.AddMonths(1).AddDays(-1);
			MakeMonth(from, to);
			RefreshAll(true);
			blockSignals_ = false;
		}

		/// <summary>
		/// Steps forward one month from from_'s own day, with the same cache reuse as the
		/// previous-month step.
		/// </summary>
		private void nextMonthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			blockSignals_ = true;
			DateTime from = from_.AddMonths(1);
			DateTime to = from.AddMonths(1).AddDays(-1);
			MakeMonth(from, to);
			RefreshAll(true);
			blockSignals_ = false;
		}

		/// <summary>
		/// Paints day cells fully, then draws 2-pixel red bars on the left or right edge when the
		/// row's cell info asks for them. Handled stops the default painting from drawing over the
		/// bars.
		/// </summary>
		private void gvTable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				var column = gvTable.Columns[e.ColumnIndex];
				if (column.Name.StartsWith("day"))
				{
					e.Paint(e.CellBounds, DataGridViewPaintParts.All);
					// Strips the three-letter "day" prefix to get the 1-based day number from
					// from_.
					int day = Convert.ToInt32(column.Name.Substring(3));
					ADHAttendanceRow row = gvTable.Rows[e.RowIndex].DataBoundItem as ADHAttendanceRow;
					ADHAttendanceRow.CellInfo c = row.GetCell(day);

					if (c.LeftLine)
					{
						Rectangle rect = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
						rect.Width = 2;
						e.Graphics.FillRectangle(Brushes.Red, rect);
					}
					if (c.RightLine)
					{
						Rectangle rect = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
						rect.X = rect.Right - 2;
						rect.Width = 2;
						e.Graphics.FillRectangle(Brushes.Red, rect);
					}
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Supplies the values and colours for the columns that have no bound property: day cells
		/// from the row's GetCell, plus the Total and Allow values. cLabel turns red with white
		/// text when the row has no follow-up.
		/// </summary>
		private void gvTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				var column = gvTable.Columns[e.ColumnIndex];
				ADHAttendanceRow row = gvTable.Rows[e.RowIndex].DataBoundItem as ADHAttendanceRow;
				if (column.Name.StartsWith("day"))
				{
					e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					int day = Convert.ToInt32(column.Name.Substring(3));
					ADHAttendanceRow.CellInfo c = row.GetCell(day);
					e.Value = c.Value;
					e.CellStyle.BackColor = c.BackColor;
					e.CellStyle.ForeColor = c.ForeColor;
				}
				else if (column.Name == "cLabel") 
				{
					e.CellStyle.BackColor =row.HasFollowUp ?Color.White : Color.Red;
					e.CellStyle.ForeColor = row.HasFollowUp ? Color.Black : Color.White;
				}
				else if (column.Name == "Total") 
				{
					e.Value = row.Total;
				}
				else if (column.Name == "Allow") 
				{
					e.Value= row.Allow;
				}
			}
		}

		/// <summary>
		/// Same filtering as the group and program report, but previews a different attendance
		/// report class.
		/// </summary>
		private void attendanceForSoutheastransToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ADH.ClientSetFilter filter = new ADH.ClientSetFilter();
			AttendanceFilterForm frm = new AttendanceFilterForm(filter);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				if (adhActivities_ == null)
					adhActivities_ = ADHClientActivityFacade.GetAll();
				List<int> activeClientIds = ADHClientActivityFacade.GetActiveClientIds(adhActivities_, from_, to_);

				List<ADHClientInfo> clientList = ADHClientInfoFacade.GetAllClientsExcept(new List<int>());

				if (filter != null && filter.GroupIds.Any())
					clientList.RemoveAll(c => !filter.GroupIds.Contains((uint)c.GroupId));
				if (!chkAllClients.Checked)
					clientList.RemoveAll(c => !activeClientIds.Contains(c.ClientId));

				ADHClientInfoFacade.LoadActivities(clientList, adhActivities_);
				ADHClientInfoFacade.LoadOperations(clientList);

				List<Visit> visitList = Visit.LoadList(from_, to_, Adapt.Open, clientList.Select(x => x.ClientId).ToList());

				Reports.AttendanceSoutheastrans rep = new Reports.AttendanceSoutheastrans(from_.Year, from_.Month, clientList, visitList, filter.ProgramIds);
				rep.Preview();
			}
		}

		/// <summary>
		/// A double-click on the menu item runs the same filtered attendance report as a single
		/// click.
		/// </summary>
		private void attendanceToolStripMenuItem1_DoubleClick(object sender, EventArgs e)
		{
			ADH.ClientSetFilter filter = new ADH.ClientSetFilter();
			AttendanceFilterForm frm = new AttendanceFilterForm(filter);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				if (adhActivities_ == null)
					adhActivities_ = ADHClientActivityFacade.GetAll();
				List<int> activeClientIds = ADHClientActivityFacade.GetActiveClientIds(adhActivities_, from_, to_);

				List<ADHClientInfo> clientList = ADHClientInfoFacade.GetAllClientsExcept(new List<int>());

				if (filter != null && filter.GroupIds.Any())
					clientList.RemoveAll(c => !filter.GroupIds.Contains((uint)c.GroupId));
				if (!chkAllClients.Checked)
					clientList.RemoveAll(c => !activeClientIds.Contains(c.ClientId));

				ADHClientInfoFacade.LoadActivities(clientList, adhActivities_);
				ADHClientInfoFacade.LoadOperations(clientList);

				List<Visit> visitList = Visit.LoadList(from_, to_, Adapt.Open, clientList.Select(x => x.ClientId).ToList());

				Reports.AttendanceReport rep = new Reports.AttendanceReport(from_.Year, from_.Month, clientList, visitList, filter.ProgramIds);
				rep.Preview();
			}
		}

		/// <summary>
		/// Opens the SOF list dialog with the SOF service.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			SOFListForm frm = new SOFListForm(ADHApplicationService.SOFService);
			frm.ShowDialog();
		}

		/// <summary>
		/// All shown clients, with the report's ForKitchen flag set.
		/// </summary>
		private void attendanceForTheKitchenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintAttendance(true, true);
		}

		/// <summary>
		/// Previews the shift statistics for from_'s month over the shown clients and visits.
		/// </summary>
		private void shiftStatisticToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reports.VisitShiftReport rep = new Reports.VisitShiftReport(from_.Year, from_.Month, clientList_, visitList_);
			rep.Preview();
		}

		private void cobProgram_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
	}
}
