/*
 * Reads clients by a list of ids, sent as one comma-joined string that FIND_IN_SET matches, and
 * reads the client group ids linked to a user's login.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELBELIA.Persistence;
using TELBELIA.Persistence.Facade.Common;

namespace ADH
{
	public class Client
	{
		public uint Id { get; set; }
		public int ClientId { get { return (int)Id; } }
		public string LastName { get; set; }
		public string FirstMidName { get; set; }

		/// <summary>The client of that id, null when missing.</summary>
		public static Client GetClient(int id)
		{
			// Wraps the id in a one-item list for GetList; FirstOrDefault yields null when no row
			// matches.
			return GetList(new List<int> { id }, false).FirstOrDefault();
		}

		public static List<Client> GetList(List<int> ids, bool orderByName)
		{
			// The bool only picks between two fixed ORDER BY texts. The ids [4, 9] go as "4,9",
			// and an empty list matches no row.
			return BaseFacade<Client>.Query("SELECT id, last_name, first_mid_name FROM clients WHERE FIND_IN_SET(id, @p0) ORDER BY " + (orderByName ? "last_name, first_mid_name" : "id"), r => new Client
			{
				Id = Convert.ToUInt32(r["id"]),
				LastName = r["last_name"].ToString(),
				FirstMidName = r["first_mid_name"].ToString()
			}, null, null, string.Join(",", ids));
		}

		/// <summary>The client groups of the user's login.</summary>
		public static List<uint> UserGroups(CommonUserService user)
		{
			return BaseFacade<uint>.Query("SELECT group_id FROM user_groups WHERE user_login = @p0", r => Convert.ToUInt32(r["group_id"]), null, null, user.Login);
		}
	}
}
