/*
 * Loads a client's visits for one month into a grid, one row per date with any stored note. On OK
 * it writes every row's note back in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using ADH;
using CMN;
using Sql;
using TELBELIA.Persistence.Facade.Common;

namespace Care
{
	/// <summary>
	/// A client's note on each visit day of a month.
	/// </summary>
	public partial class CareRecordForm : Form
	{
		private Client client_;
		private List<Visit> visits_;

		public CareRecordForm(DateTime date, Client client, List<Visit> visits)
		{
			InitializeComponent();
			client_ = client;
			DateTime from = new DateTime(date.Year, date.Month, 1);
			// Keeps only the month's visits, and only the first visit per date, sorted by date, so
			// row i of the grid matches visits_[i]. The grid allows no added or deleted rows,
			// which preserves that match.
			visits_ = visits.Where(v => v.Date >= from && v.Date < from.AddMonths(1)).GroupBy(v => v.Date).Select(g => g.First()).OrderBy(v => v.Date).ToList();
			Text = "Care record: " + client.LastName + ", " + client.FirstMidName + " – " + from.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
			Dictionary<DateTime, string> notes = BaseFacade<Tuple<DateTime, string>>.Query("SELECT date, note FROM care_records WHERE client_id = @p0 AND date >= @p1 AND date < @p2", r => Tuple.Create(Convert.ToDateTime(r["date"]), r["note"].ToString()), null, null, client.Id, from, from.AddMonths(1)).ToDictionary(x => x.Item1, x => x.Item2);
			foreach (Visit v in visits_)
				gvNotes.Rows.Add(DTime.ToMMddyyyy(v.Date), v.Code, v.Status, notes.TryGetValue(v.Date, out string note) ? note : "");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Commits a cell still being edited so that its text is read below.
			gvNotes.EndEdit();
			using (IDbConnection conn = DBUtils.OpenConnection)
			{
				IDbTransaction tr = DBUtils.BeginTransaction(conn);
				try
				{
					// Upserts each row: a date that already has a note gets it replaced, and an
					// empty cell stores an empty string.
					for (int i = 0; i < visits_.Count; i++)
						BaseFacade<object>.Query("INSERT INTO care_records (client_id, date, note) VALUES (@p0, @p1, @p2) ON DUPLICATE KEY UPDATE note = @p2", r => null, conn, tr, client_.Id, visits_[i].Date, gvNotes.Rows[i].Cells[colNote.Index].Value ?? "");
					tr.Commit();
				}
				catch (Exception ex)
				{
					tr.Rollback();
					MessageBox.Show(ex.Message);
					// Returning before DialogResult is set keeps the form open after a failure.
					return;
				}
			}
			DialogResult = DialogResult.OK;
		}
	}
}
