// Stand-in for the sign-in service, which cannot be had here: the signed-in user's login and
// roles come from App.config (UserLogin, UserRoles).
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace TELBELIA.Persistence
{
	public class CommonUserService
	{
		public static CommonUserService Current = new CommonUserService
		{
			Login = ConfigurationManager.AppSettings["UserLogin"],
			Roles = (ConfigurationManager.AppSettings["UserRoles"] ?? "").Split(',').Select(x => x.Trim()).ToList()
		};

		public string Login { get; set; }
		public List<string> Roles { get; set; }

		public bool HasRole(string role)
		{
			return Roles.Contains(role);
		}

		public static bool HasSuperAdmin { get { return Current.HasRole("superadmin"); } }
		public static bool HasRN { get { return Current.HasRole("rn"); } }
		public static bool CanEditMSRF { get { return Current.HasRole("msrf"); } }
	}
}
