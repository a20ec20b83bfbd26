using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ADH;
using Billing;
using TELBELIA.DomainModel.Billing;
using TELBELIA.DomainModel.Common;

namespace Reports
{
	/// <summary>
	/// The month's codes of each client of the chosen programs, with Total and Allow; for the
	/// kitchen, the number of clients expected each day.
	/// </summary>
	public class AttendanceReport : Report
	{
		private List<int> programIds_;

		public bool ForKitchen { get; set; }

		/// <summary>
		/// programId null or 0: all programs; above 0: that program; below 0: every program whose
		/// provider type is Source or CCSP.
		/// </summary>
		public AttendanceReport(int? programId, int year, int month, List<ADHClientInfo> clients, List<Visit> visits)
			: this(year, month, clients, visits, null)
		{
			if (programId > 0)
				programIds_ = new List<int> { programId.Value };
			else if (programId < 0)
				programIds_ = MedicaidProvider.All.Where(p => p.ProviderType == MedicaidProviderType.Source || p.ProviderType == MedicaidProviderType.CCSP).Select(p => p.DBId).ToList();
		}

		public AttendanceReport(int year, int month, List<ADHClientInfo> clients, List<Visit> visits, List<uint> programIds)
			: base("Attendance", year, month, clients, visits)
		{
			programIds_ = programIds == null ? null : programIds.Select(x => (int)x).ToList();
		}

		protected override DataTable Compute()
		{
			List<ADHClientInfo> clients = InPrograms(programIds_);
			List<Visit> visits = VisitsOf(clients.Select(c => c.ClientId));
			DataTable table;
			if (ForKitchen)
			{
				Title = "Attendance for the Kitchen " + From.ToString("MM/yyyy");
				table = NewTable("Date", "Clients");
				foreach (var day in Visit.Statistic.Calculate(From, To, visits).DaySum)
					table.Rows.Add(CMN.DTime.ToMMddyyyy(day.Key), day.Value);
				return table;
			}
			table = NewTable("Last Name", "First Name");
			for (int day = 1; day <= To.Day; day++)
				table.Columns.Add(day.ToString());
			table.Columns.Add("Total");
			table.Columns.Add("Allow");
			foreach (ADHClientInfo c in clients.OrderBy(x => x.FullName))
			{
				List<Visit> cv = visits.Where(v => v.ClientId == c.ClientId).ToList();
				Visit.Statistic stat = Visit.Statistic.Calculate(From, To, cv);
				DataRow row = table.Rows.Add(c.LastName, c.FirstMidName);
				foreach (Visit v in cv)
					row[v.Date.Day.ToString()] = v.Code;
				row["Total"] = stat.Total;
				row["Allow"] = stat.Allow;
			}
			return table;
		}
	}
}
