using System.Collections.Generic;
using System.Linq;

namespace ADH
{
	public class CancelReason
	{
		public static List<CancelReason> Items = new List<CancelReason>
		{
			new CancelReason { Id = 1, Code = "A", Name = "Absent" },
			new CancelReason { Id = 2, Code = "B", Name = "Bad weather, center closed" },
			new CancelReason { Id = 3, Code = "D", Name = "Day off, holiday" },
			new CancelReason { Id = 4, Code = "H", Name = "Hospitalized" },
			new CancelReason { Id = 5, Code = "S", Name = "Sick" },
			new CancelReason { Id = 6, Code = "T", Name = "No transportation" }
		};

		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public string FullName { get { return Code + " - " + Name; } }

		/// <summary>The reason of that code, null when none.</summary>
		public static CancelReason Find(string code)
		{
			return Items.FirstOrDefault(x => x.Code == code);
		}
	}

	public class ClientSetFilter
	{
		/// <summary>The client groups to keep; empty keeps all.</summary>
		public List<uint> GroupIds { get; set; } = new List<uint>();
		/// <summary>The programs to keep; empty keeps all.</summary>
		public List<uint> ProgramIds { get; set; } = new List<uint>();
	}
}
