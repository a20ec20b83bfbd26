using System;
using System.Windows.Forms;

namespace UI
{
	static class Program
	{
		/// <summary>
		/// Opens the attendance screen on the current month.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			DateTime from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			Application.Run(new AttendanceForm(from, from.AddMonths(1).AddDays(-1)));
		}
	}
}
