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

		protected Report(string title, int year, int month)
		{
			From = new DateTime(year, month, 1);
			To = From.AddMonths(1).AddDays(-1);
			Title = title + " " + From.ToString("MM/yyyy");
		}

		protected abstract DataTable Compute();

		/// <summary>
		/// The visits of the report's month (or of one day) of those clients.
		/// </summary>
		protected List<Visit> VisitsOf(IEnumerable<int> clientIds, List<Visit> visits, DateTime? day = null)
		{
			return visits.Where(v => clientIds.Contains((int)v.ClientId) && (day == null ? v.Date >= From && v.Date <= To : v.Date == day)).ToList();
		}

		/// <summary>
		/// The clients with an activity in the month of one of the programs; all when programIds is null or empty.
		/// </summary>
		protected List<ADHClientInfo> InPrograms(List<ADHClientInfo> clients, List<int> programIds)
		{
			if (programIds == null || !programIds.Any())
				return clients;
			return clients.Where(c => c.Activities.Any(a => programIds.Contains(a.ProgramId) && a.From <= To && (a.To == null || a.To >= From))).ToList();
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
			Form frm = new Form { Text = Title, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent };
			frm.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = Compute() });
			frm.ShowDialog();
		}
	}
}
