/*
 * Reads every activity row into an activity object with its schedule, and finds which clients have
 * any activity overlapping a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELBELIA.DomainModel.Common;

namespace TELBELIA.Persistence.Facade.Common
{
	public class ADHClientActivityFacade
	{
		public static List<ADHClientActivity> GetAll()
		{
			// A NULL date_to becomes a null To, meaning an open-ended activity; ordering by
			// date_from puts earlier activities first.
			return BaseFacade<ADHClientActivity>.Query("SELECT client_id, program_id, loc, date_from, date_to, week_days, shift FROM adh_activities ORDER BY date_from", r => new ADHClientActivity
			{
				ClientId = Convert.ToInt32(r["client_id"]),
				ProgramId = Convert.ToInt32(r["program_id"]),
				LoC = Convert.ToInt32(r["loc"]),
				From = Convert.ToDateTime(r["date_from"]),
				To = r["date_to"] is DBNull ? (DateTime?)null : Convert.ToDateTime(r["date_to"]),
				Schedule = new ADH.Schedule { Days = r["week_days"].ToString(), Shift = r["shift"].ToString() }
			}, null, null);
		}

		/// <summary>
		/// The distinct ids of clients with an activity overlapping from..to.
		/// </summary>
		public static List<int> GetActiveClientIds(List<ADHClientActivity> activities, DateTime from, DateTime to)
		{
			// Overlap test: the range 03/01–03/31 keeps an activity from 03/10 to 03/20, and also
			// one from 02/15 with no end.
			return activities.Where(a => a.From <= to && (a.To == null || a.To >= from)).Select(a => a.ClientId).Distinct().ToList();
		}
	}
}
