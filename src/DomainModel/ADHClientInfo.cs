/*
 * Models a client with the dated activities that assign a program, a level of care and a weekly
 * schedule. It turns the activity in force on a given day into a one-line state text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELBELIA.DomainModel.Common
{
	public class ADHClientInfo
	{
		public int ClientId { get; set; }
		public int? RemoteId { get; set; }
		public int GroupId { get; set; }
		public string LastName { get; set; }
		public string FirstMidName { get; set; }
		public string FullName { get { return LastName + ", " + FirstMidName; } }
		public bool IsActiveNow { get; set; }
		public List<ADHClientActivity> Activities { get; set; } = new List<ADHClientActivity>();
		public List<DateTime> Operations { get; set; } = new List<DateTime>();

		/// <summary>
		/// The program, level of care and schedule of the activity in force that day.
		/// </summary>
		public ADHClientState StateOn(DateTime date)
		{
			// An activity with no To date stays in force; the first match wins, so list order
			// decides overlaps.
			ADHClientActivity a = Activities.FirstOrDefault(x => x.From <= date && (x.To == null || x.To >= date));
			if (a == null)
				return new ADHClientState { Short = "Not active" };
			ADHProviderInfo p = ADHProviderInfo.All.FirstOrDefault(x => x.ProgramId == a.ProgramId);
			string loc = null;
			// Without a provider entry or a name for the level, the level number itself is shown.
			if (p == null || !p.LevelOfCares.TryGetValue(a.LoC, out loc))
				loc = a.LoC.ToString();
			// With no provider for program 7, level 2, schedule Days "135" and Shift "A", the text
			// is "Program 7, LoC: 2, Shift A: Mon Wed Fri".
			return new ADHClientState { Short = string.Format("{0}, LoC: {1}, {2}", p == null ? "Program " + a.ProgramId : p.Name, loc, a.Schedule.Description()) };
		}
	}

	public class ADHClientActivity
	{
		public int ClientId { get; set; }
		public int ProgramId { get; set; }
		public int LoC { get; set; }
		public DateTime From { get; set; }
		public DateTime? To { get; set; }
		public ADH.Schedule Schedule { get; set; }
	}

	public class ADHClientState
	{
		public string Short { get; set; }
	}

	public class ADHProviderInfo
	{
		public static List<ADHProviderInfo> All = new List<ADHProviderInfo>();

		public string Name { get; set; }
		public int ProgramId { get; set; }
		public string Type { get; set; }
		public Dictionary<int, string> LevelOfCares { get; set; }
	}
}
