using System.Collections.Generic;
using System.Data;
using System.Linq;

using ADH;
using TELBELIA.DomainModel.Common;

namespace Reports
{
	/// <summary>
	/// The month's visits by week (weeks closing on Saturday), with Total and Allow.
	/// </summary>
	public class VisitStatReport : Report
	{
		public VisitStatReport(int year, int month, List<ADHClientInfo> clients, List<Visit> visits)
			: base("Statistics of visits", year, month, clients, visits)
		{
		}

		protected override DataTable Compute()
		{
			Visit.Statistic stat = Visit.Statistic.Calculate(From, To, VisitsOf(Clients.Select(c => c.ClientId)));
			DataTable table = NewTable("Week", "Visits");
			foreach (var week in stat.WeekSum)
				table.Rows.Add(week.Key, week.Value);
			table.Rows.Add("Total", stat.Total);
			table.Rows.Add("Allow", stat.Allow);
			return table;
		}
	}

	/// <summary>
	/// The month's visits per shift code: those not canceled and those visited.
	/// </summary>
	public class VisitShiftReport : Report
	{
		public VisitShiftReport(int year, int month, List<ADHClientInfo> clients, List<Visit> visits)
			: base("Shift statistic", year, month, clients, visits)
		{
		}

		protected override DataTable Compute()
		{
			DataTable table = NewTable("Shift", "Visits", "Visited");
			foreach (var shift in VisitsOf(Clients.Select(c => c.ClientId)).Where(v => v.Status != Visit.Statuses.Canceled).GroupBy(v => v.Code).OrderBy(g => g.Key))
				table.Rows.Add(shift.Key, shift.Count(), shift.Count(v => v.Status == Visit.Statuses.Visited));
			return table;
		}
	}

	/// <summary>
	/// For the transport company: per client the days attended and the trips, two a day.
	/// </summary>
	public class AttendanceSoutheastrans : Report
	{
		private List<int> programIds_;

		public AttendanceSoutheastrans(int year, int month, List<ADHClientInfo> clients, List<Visit> visits, List<uint> programIds)
			: base("Attendance for transportation", year, month, clients, visits)
		{
			programIds_ = programIds.Select(x => (int)x).ToList();
		}

		protected override DataTable Compute()
		{
			DataTable table = NewTable("Last Name", "First Name", "Days", "Attended", "Trips");
			foreach (ADHClientInfo c in InPrograms(programIds_).OrderBy(x => x.FullName))
			{
				List<int> days = VisitsOf(new[] { c.ClientId }).Where(v => v.Status == Visit.Statuses.Visited).Select(v => v.Date.Day).OrderBy(d => d).ToList();
				table.Rows.Add(c.LastName, c.FirstMidName, string.Join(", ", days), days.Count, days.Count * 2);
			}
			return table;
		}
	}
}
