// PENDING: compile-only skeletons, each replaced by its real file.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADH;
using TELBELIA.DomainModel.Common;

namespace UI
{
	public class SOFListForm : Form { public SOFListForm(SOFService s) { } }
}
namespace Care
{
	public class CareRecordForm : Form { public CareRecordForm(DateTime d, Client c, List<Visit> v) { } }
}
namespace ADH.Report
{
	public class AttendanceFilterForm : Form { public AttendanceFilterForm(ClientSetFilter f) { } }
}
namespace ADH
{
	public class SOFService { }
	public class ADHApplicationService { public static SOFService SOFService = new SOFService(); }
}
namespace DayCare
{
}
