// Stand-in for the cloud's user service, which cannot be had here: the user's department roles
// come from App.config (DepartmentRoles).
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace TELBELIA.Persistence.Common
{
	public class RemoteUserService
	{
		public static List<string> DepartmentRoles = (ConfigurationManager.AppSettings["DepartmentRoles"] ?? "").Split(',').Select(x => x.Trim()).ToList();

		public static bool HasDepartmentRole(string role)
		{
			return DepartmentRoles.Contains(role);
		}
	}
}
