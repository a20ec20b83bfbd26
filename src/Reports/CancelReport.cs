using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ADH;
using TELBELIA.DomainModel.Common;

namespace Reports
{
	/// <summary>
	/// The canceled visits of a day, with the clients' names and the reasons.
	/// </summary>
	public class CancelReport : Report
	{
		private List<Client> clients_;
		private DateTime date_;

		public CancelReport(List<Client> clients, List<Visit> visits, DateTime date)
			: base("Canceled visits", date.Year, date.Month, null, visits)
		{
			clients_ = clients;
			date_ = date.Date;
			Title = "Canceled visits " + CMN.DTime.ToMMddyyyy(date_);
		}

		protected override DataTable Compute()
		{
			DataTable table = NewTable("Last Name", "First Name", "Reason");
			foreach (Visit v in VisitsOf(clients_.Select(c => (int)c.Id), date_).Where(x => x.Status == Visit.Statuses.Canceled))
			{
				Client c = clients_.First(x => x.Id == v.ClientId);
				CancelReason reason = CancelReason.Find(v.Code);
				table.Rows.Add(c.LastName, c.FirstMidName, reason == null ? v.Code : reason.FullName);
			}
			return table;
		}
	}

	/// <summary>
	/// The canceled visits of a day for the transport: whom not to pick up, and why.
	/// </summary>
	public class CancelTransportationReport : CancelReport
	{
		public CancelTransportationReport(List<ADHClientInfo> clients, List<Visit> visits, DateTime date)
			: base(clients.Select(c => new Client { Id = (uint)c.ClientId, LastName = c.LastName, FirstMidName = c.FirstMidName }).ToList(), visits, date)
		{
			Title = "Canceled transportation " + CMN.DTime.ToMMddyyyy(date);
		}
	}
}
