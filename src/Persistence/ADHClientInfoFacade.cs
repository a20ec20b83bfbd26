/*
 * Loads clients by id inclusion or exclusion, optionally limited to some groups, then attaches
 * each client's activities and operation dates from lists read once for all. The load methods
 * leave Activities and Operations empty, so the attach calls must come after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELBELIA.DomainModel.Common;
using TELBELIA.Persistence.Facade.Common;

namespace TELBELIA.Persistence.Facade.Cloud.Common
{
	public class ADHClientInfoFacade
	{
		public static List<ADHClientInfo> GetSelectedClients(List<int> ids, List<int> allowedGroups = null)
		{
			return Load("FIND_IN_SET(id, @p0)", ids, allowedGroups);
		}

		public static List<ADHClientInfo> GetAllClientsExcept(List<int> ids, List<int> allowedGroups = null)
		{
			return Load("NOT FIND_IN_SET(id, @p0)", ids, allowedGroups);
		}

		private static List<ADHClientInfo> Load(string where, List<int> ids, List<int> allowedGroups)
		{
			// A null allowedGroups makes @p1 NULL and skips the group test, while an empty list
			// sends "", which matches no group. With no ids, the NOT form keeps every client.
			return BaseFacade<ADHClientInfo>.Query("SELECT id, remote_id, group_id, last_name, first_mid_name FROM clients WHERE " + where + " AND (@p1 IS NULL OR FIND_IN_SET(group_id, @p1))", r => new ADHClientInfo
			{
				ClientId = Convert.ToInt32(r["id"]),
				RemoteId = r["remote_id"] is DBNull ? (int?)null : Convert.ToInt32(r["remote_id"]),
				GroupId = Convert.ToInt32(r["group_id"]),
				LastName = r["last_name"].ToString(),
				FirstMidName = r["first_mid_name"].ToString()
			}, null, null, string.Join(",", ids), allowedGroups == null ? null : string.Join(",", allowedGroups));
		}

		public static void LoadActivities(List<ADHClientInfo> clients, List<ADHClientActivity> activities)
		{
			foreach (ADHClientInfo c in clients)
				c.Activities = activities.Where(a => a.ClientId == c.ClientId).ToList();
		}

		public static void LoadActivities(ADHClientInfo client)
		{
			LoadActivities(new List<ADHClientInfo> { client }, ADHClientActivityFacade.GetAll());
		}

		public static void LoadOperations(List<ADHClientInfo> clients)
		{
			// One query covers all clients and is split by id below; ordering by date keeps each
			// client's dates in order.
			var operations = BaseFacade<Tuple<int, DateTime>>.Query("SELECT client_id, date FROM client_operations WHERE FIND_IN_SET(client_id, @p0) ORDER BY date", r => Tuple.Create(Convert.ToInt32(r["client_id"]), Convert.ToDateTime(r["date"])), null, null, string.Join(",", clients.Select(c => c.ClientId)));
			foreach (ADHClientInfo c in clients)
				c.Operations = operations.Where(o => o.Item1 == c.ClientId).Select(o => o.Item2).ToList();
		}

		public static void LoadOperations(ADHClientInfo client)
		{
			LoadOperations(new List<ADHClientInfo> { client });
		}
	}
}
