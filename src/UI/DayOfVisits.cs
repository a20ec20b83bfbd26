/*
 * Shows one day's visits of the given clients as a sign list. Clicking a visit's Signed box
 * switches it between Visited and Planed; each change is saved in its own transaction, and
 * ChangeVisit is raised after a commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ADH;
using CMN;
using DBMapper;
using Sql;
using TELBELIA.DomainModel.Common;

namespace UI
{
	public delegate void ChangeVisitEvent(Visit v);

	/// <summary>The sign list of one day's visits.</summary>
	public partial class DayOfVisits : Form
	{
		private List<Visit> visits_;

		public event ChangeVisitEvent ChangeVisit;

		public DayOfVisits(DateTime date, List<ADHClientInfo> clients)
		{
			InitializeComponent();
			Text = "Sign list " + DTime.ToMMddyyyy(date);
			// Throws if a visit's client is missing from clients.
			string name(Visit v) => clients.First(c => c.ClientId == v.ClientId).FullName;
			visits_ = Visit.LoadList(date, date, Adapt.Open, clients.Select(x => x.ClientId).ToList()).OrderBy(name).ToList();
			foreach (Visit v in visits_)
				gvVisits.Rows.Add(v.Status == Visit.Statuses.Visited, name(v), v.Code, v.Status.ToString());
		}

		private void gvVisits_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The column is read-only, so this flips the box itself. Setting the value fires
			// CellValueChanged.
			if (e.RowIndex >= 0 && e.ColumnIndex == 0)
				gvVisits[0, e.RowIndex].Value = !Convert.ToBoolean(gvVisits[0, e.RowIndex].Value);
		}

		/// <summary>Saves a toggled sign; a canceled visit's box is set back.</summary>
		private void gvVisits_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex != 0)
				return;
			Visit v = visits_[e.RowIndex];
			DataGridViewCell cell = gvVisits[0, e.RowIndex];
			Visit.Statuses s = Convert.ToBoolean(cell.Value) ? Visit.Statuses.Visited : Visit.Statuses.Planed;
			// A canceled visit is never saved, and nothing is written when the status already
			// matches.
			if (v.Status != Visit.Statuses.Canceled && v.Status != s)
			{
				using (IDbConnection conn = DBUtils.OpenConnection)
				{
					IDbTransaction tr = DBUtils.BeginTransaction(conn);
					string err = "";
					if (v.UpdateStatus(v.Code, s, conn, tr, ref err))
					{
						tr.Commit();
						ChangeVisit?.Invoke(v);
					}
					else
					{
						tr.Rollback();
						MessageBox.Show(err);
					}
				}
			}
			// When the box and the stored status differ, as for a canceled visit, the box is set
			// back. That fires this handler again, which then finds nothing to change.
			if (Convert.ToBoolean(cell.Value) != (v.Status == Visit.Statuses.Visited))
				cell.Value = v.Status == Visit.Statuses.Visited;
			gvVisits[3, e.RowIndex].Value = v.Status.ToString();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
