/*
 * Edits one client's names and steps through the ids queued with AddClient, loading each client
 * from the store and saving changes with an update by id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ADH;
using TELBELIA.Persistence.Facade.Common;

namespace UI
{
	/// <summary>Edits the names of clients, stepping through the added ones.</summary>
	public partial class ClientForm : Form
	{
		private List<uint> ids_ = new List<uint>();
		private Client client_;

		public ClientForm()
		{
			InitializeComponent();
		}

		public void AddClient(uint id)
		{
			ids_.Add(id);
		}

		public bool LoadClient(uint id)
		{
			Client c = Client.GetClient((int)id);
			if (c == null)
				return false;
			client_ = c;
			txtLastName.Text = c.LastName;
			txtFirstName.Text = c.FirstMidName;
			Text = "Client " + c.LastName + ", " + c.FirstMidName;
			return true;
		}

		private void Step(int step)
		{
			// Needs a loaded client. If the current id is not in the list, IndexOf returns -1, so
			// Next starts at the first id and Previous does nothing. Ids that load no client are
			// skipped.
			for (int i = ids_.IndexOf(client_.Id) + step; i >= 0 && i < ids_.Count; i += step)
				if (LoadClient(ids_[i]))
					break;
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			Step(-1);
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			Step(1);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			BaseFacade<object>.Query("UPDATE clients SET last_name = @p0, first_mid_name = @p1 WHERE id = @p2", r => null, null, null, txtLastName.Text, txtFirstName.Text, client_.Id);
			// Reloads the client so that the fields and title show what was stored.
			LoadClient(client_.Id);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
