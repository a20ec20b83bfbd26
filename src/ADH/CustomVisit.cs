/*
 * Loads the client days stored as set by hand within a date range, and marks a day that way,
 * returning false with the error text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DBMapper;
using TELBELIA.Persistence.Facade.Common;

namespace ADH
{
	/// <summary>
	/// A client's day set by hand, which ReprocessVisits leaves as it is.
	/// </summary>
	public class CustomVisit
	{
		public uint ClientId { get; set; }
		public DateTime Date { get; set; }

		public static List<CustomVisit> LoadList(DateTime from, DateTime to, Adapt adapt)
		{
			return BaseFacade<CustomVisit>.Query("SELECT client_id, date FROM custom_visits WHERE date BETWEEN @p0 AND @p1", r => new CustomVisit { ClientId = Convert.ToUInt32(r["client_id"]), Date = Convert.ToDateTime(r["date"]) }, null, null, from, to);
		}

		public static bool Update(DateTime date, uint clientId, IDbConnection conn, IDbTransaction tr, ref string err)
		{
			// INSERT IGNORE leaves an existing row for that client and day as it is; the time part
			// of the date is dropped first.
			return Visit.Save(() => BaseFacade<object>.Query("INSERT IGNORE INTO custom_visits (client_id, date) VALUES (@p0, @p1)", r => null, conn, tr, clientId, date.Date), ref err);
		}
	}
}
