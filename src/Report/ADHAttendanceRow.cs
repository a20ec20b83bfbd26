using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using ADH;
using TELBELIA.DomainModel.Common;

namespace TELBELIA.Report.Cloud.ADH
{
	/// <summary>
	/// One client's row of the attendance grid: a cell a day from the row's first day.
	/// </summary>
	public class ADHAttendanceRow
	{
		private ADHClientInfo client_;
		private DateTime from_;
		private List<Visit> visits_;

		public class CellInfo
		{
			public string Value;
			public Color BackColor;
			public Color ForeColor;
			public bool LeftLine;
			public bool RightLine;
		}

		public ADHAttendanceRow(ADHClientInfo client, DateTime from, List<Visit> visits)
		{
			client_ = client;
			from_ = from.Date;
			LastName = client.LastName;
			FirstMidName = client.FirstMidName;
			Refresh(visits);
		}

		/// <summary>The short name of the program of the client's activity in the month.</summary>
		public string Label
		{
			get
			{
				ADHClientActivity a = client_.Activities.LastOrDefault(x => x.From < from_.AddMonths(1) && (x.To == null || x.To >= from_)) ?? client_.Activities.LastOrDefault();
				ADHProviderInfo p = a == null ? null : ADHProviderInfo.All.FirstOrDefault(x => x.ProgramId == a.ProgramId);
				return p == null ? "" : p.Name;
			}
		}

		public string LastName { get; set; }
		public string FirstMidName { get; set; }

		/// <summary>Whether the client has an operation dated in the row's month.</summary>
		public bool HasFollowUp
		{
			get { return client_.Operations.Any(d => d.Year == from_.Year && d.Month == from_.Month); }
		}

		public int Total { get; private set; }
		public int Allow { get; private set; }

		public void Refresh(List<Visit> visits)
		{
			visits_ = visits;
			Total = visits.Count(v => v.Status != Visit.Statuses.Canceled);
			Allow = visits.Count(v => v.Status == Visit.Statuses.Visited);
		}

		/// <summary>The cell of day (1 is the row's first day).</summary>
		public CellInfo GetCell(int day)
		{
			DateTime date = from_.AddDays(day - 1);
			Visit v = visits_.FirstOrDefault(x => x.Date == date);
			CellInfo c = new CellInfo();
			c.Value = v == null ? "" : v.Code;
			c.BackColor = date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday ? Color.Pink : Color.White;
			c.ForeColor = Color.Black;
			if (v != null && v.Status == Visit.Statuses.Visited)
				c.BackColor = Color.LightGreen;
			else if (v != null && v.Status == Visit.Statuses.Canceled)
			{
				c.BackColor = Color.LightGray;
				c.ForeColor = Color.Red;
			}
			else if (v != null)
				c.BackColor = Color.LightYellow;
			c.LeftLine = client_.Activities.Any(a => a.From == date);
			c.RightLine = client_.Activities.Any(a => a.To == date);
			return c;
		}
	}
}
