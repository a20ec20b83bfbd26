/*
 * Lists one day's visits that are not canceled, for the drivers: one grid row per visit, sorted by
 * shift code and then by name, with a count per shift at the bottom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ADH;
using CMN;

namespace DayCare
{
	/// <summary>A day's visits not canceled, by shift, for the drivers.</summary>
	public partial class TransportReportForm : Form
	{
		public TransportReportForm(DateTime date, List<Visit> visits)
		{
			InitializeComponent();
			Text = "Transport " + DTime.ToMMddyyyy(date);
			List<Visit> day = visits.Where(v => v.Date == date.Date && v.Status != Visit.Statuses.Canceled).ToList();
			List<Client> clients = Client.GetList(day.Select(v => (int)v.ClientId).Distinct().ToList(), true);
			// The inner join drops any visit whose client the lookup does not return, so the rows
			// and the shift counts cover only matched visits.
			var rows = (from v in day join c in clients on v.ClientId equals c.Id orderby v.Code, c.LastName, c.FirstMidName select new { v.Code, c.LastName, c.FirstMidName }).ToList();
			foreach (var r in rows)
				gvTransport.Rows.Add(r.Code, r.LastName, r.FirstMidName);
			lblCount.Text = string.Join("   ", rows.GroupBy(r => r.Code).Select(g => "Shift " + g.Key + ": " + g.Count()));
		}
	}
}
