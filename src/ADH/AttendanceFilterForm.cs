/*
 * Lists every client group and program, with the ids the passed filter already holds pre-checked.
 * On OK it overwrites that same filter object's lists with the checked ids, so the caller reads
 * the choice back from the object it passed in.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Billing;
using CMN;
using TELBELIA.Persistence.Facade.Common;

namespace ADH.Report
{
	/// <summary>
	/// Picks the client groups and programs of an attendance report; none checked keeps all.
	/// </summary>
	public partial class AttendanceFilterForm : Form
	{
		private ClientSetFilter filter_;

		public AttendanceFilterForm(ClientSetFilter filter)
		{
			InitializeComponent();
			filter_ = filter;
			foreach (KeyItem g in BaseFacade<KeyItem>.Query("SELECT id, name FROM client_groups ORDER BY name", r => new KeyItem(Convert.ToInt32(r["id"]), r["name"].ToString()), null, null))
				lstGroups.Items.Add(g, filter.GroupIds.Contains((uint)g.Id));
			foreach (MedicaidProvider p in MedicaidProvider.All)
				lstPrograms.Items.Add(new KeyItem(p.DBId, p.FullName), filter.ProgramIds.Contains((uint)p.DBId));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Cleared before refilling so that unchecked items drop out; if nothing is checked,
			// the list stays empty and keeps all.
			filter_.GroupIds.Clear();
			filter_.GroupIds.AddRange(lstGroups.CheckedItems.Cast<KeyItem>().Select(x => (uint)x.Id));
			filter_.ProgramIds.Clear();
			filter_.ProgramIds.AddRange(lstPrograms.CheckedItems.Cast<KeyItem>().Select(x => (uint)x.Id));
		}
	}
}
