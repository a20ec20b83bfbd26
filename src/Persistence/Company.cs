/*
 * Holds one shared company whose Facility comes from the Facility app setting.
 */
using System.Configuration;

namespace TELBELIA.Persistence.Common
{
	public class Company
	{
		public static Company Current = new Company { Facility = ConfigurationManager.AppSettings["Facility"] };

		public string Facility { get; set; }
	}
}
