/*
 * Binds the grid to the list the service loads; once the form loads, the Date column is shown as
 * month/day/year.
 */
using System;
using System.Windows.Forms;

using ADH;

namespace UI
{
	/// <summary>
	/// The list of SOF records.
	/// </summary>
	public partial class SOFListForm : Form
	{
		public SOFListForm(SOFService service)
		{
			InitializeComponent();
			gvList.DataSource = service.LoadList();
		}

		private void SOFListForm_Load(object sender, EventArgs e)
		{
			gvList.Columns["Date"].DefaultCellStyle.Format = "MM/dd/yyyy";
		}
	}
}
