// Stand-in for the cloud's lists of supervisory visits, MSRF and absent letters, which cannot be
// had here: each opens a plain window that names the list, the client or day, and the department.
using System;
using System.Windows.Forms;

using ADH;
using CMN;

namespace TELBELIA.Persistence.Facade.Cloud.Common
{
	public class RemoteUserFacade
	{
		public static void OpenSVList(int clientId, string department)
		{
			Open("Supervisory Visits", ClientName(clientId), department);
		}

		public static void OpenMSRFList(int clientId, string department)
		{
			Open("MSRF", ClientName(clientId), department);
		}

		public static void OpenAbsentLetterList(DateTime date, string department)
		{
			Open("Absent MIF/CCNF", "Day: " + DTime.ToMMddyyyy(date), department);
		}

		private static string ClientName(int clientId)
		{
			Client c = Client.GetClient(clientId);
			return "Client: " + (c == null ? clientId.ToString() : c.LastName + ", " + c.FirstMidName);
		}

		private static void Open(string list, string subject, string department)
		{
			Form frm = new Form { Text = list, Width = 360, Height = 140 };
			frm.Controls.Add(new Label { Dock = DockStyle.Fill, Text = string.Format("{0}\n{1}\nDepartment: {2}", list, subject, department) });
			frm.Show();
		}
	}
}
