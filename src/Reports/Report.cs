using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ADH;
using TELBELIA.DomainModel.Common;

namespace Reports
{
	/// <summary>
	/// A report of a month: its rows computed into a DataTable, shown in the shared preview window.
	/// </summary>
	public abstract class Report
	{
		protected string Title;
		protected DateTime From;
		protected DateTime To;
		protected List<ADHClientInfo> Clients;
		protected List<Visit> Visits;

		protected Report(string title, int year, int month, List<ADHClientInfo> clients, List<Visit> visits)
		{
			Clients = clients;
			Visits = visits;
			From = new DateTime(year, month, 1);
			To = From.AddMonths(1).AddDays(-1);
			Title = title + " " + From.ToString("MM/yyyy");
		}

		protected abstract DataTable Compute();

		/// <summary>
		/// The visits of the report's month (or of one day) of those clients.
		/// </summary>
		protected List<Visit> VisitsOf(IEnumerable<int> clientIds, DateTime? day = null)
		{
			return Visits.Where(v => clientIds.Contains((int)v.ClientId) && (day == null ? v.Date >= From && v.Date <= To : v.Date == day)).ToList();
		}

		/// <summary>
		/// The clients with an activity in the month of one of the programs; all when programIds is null or empty.
		/// </summary>
		protected List<ADHClientInfo> InPrograms(List<int> programIds)
		{
			if (programIds == null || !programIds.Any())
				return Clients;
			return Clients.Where(c => c.Activities.Any(a => programIds.Contains(a.ProgramId) && a.From <= To && (a.To == null || a.To >= From))).ToList();
		}

		protected static DataTable NewTable(params string[] columns)
		{
			DataTable table = new DataTable();
			foreach (string column in columns)
				table.Columns.Add(column);
			return table;
		}

		public void Preview()
		{
			DataTable table = Compute();
			Form frm = new Form { Text = Title, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent };
			DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table };
			frm.Controls.Add(grid);
			frm.Shown += (sender, e) => grid.AutoResizeColumns();
			frm.ShowDialog();
		}
	}
}
