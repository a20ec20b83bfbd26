using System;
using System.Linq;

namespace ADH
{
	public class Schedule
	{
		/// <summary>The DayOfWeek digits the client attends: "135" is Mon, Wed, Fri.</summary>
		public string Days { get; set; }
		/// <summary>The visit code a scheduled day gets.</summary>
		public string Shift { get; set; }

		public string Text()
		{
			return string.Join(" ", (Days ?? "").Select(d => ((DayOfWeek)(d - '0')).ToString().Substring(0, 3)));
		}

		public string Description()
		{
			return string.Format("Shift {0}: {1}", Shift, Text());
		}
	}

	public class ClientState
	{
		public string Short { get; set; }
		public Schedule Schedule { get; set; }
	}
}
