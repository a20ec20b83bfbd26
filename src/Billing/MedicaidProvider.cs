/*
 * Maps the medicaid_providers table to provider objects and holds a fixed table of level-of-care
 * names for each provider type.
 */
using System;
using System.Collections.Generic;

using TELBELIA.DomainModel.Billing;
using TELBELIA.Persistence.Facade.Common;

namespace TELBELIA.DomainModel.Billing
{
	public enum MedicaidProviderType
	{
		Source,
		CCSP
	}
}

namespace Billing
{
	public class MedicaidProvider
	{
		/// <summary>The rows of medicaid_providers.</summary>
		public static List<MedicaidProvider> All
		{
			get
			{
				// Each read of All runs this query again. The stored provider_type integer casts
				// straight to the enum, with 0 as Source and 1 as CCSP.
				return BaseFacade<MedicaidProvider>.Query("SELECT id, name, full_name, provider_type FROM medicaid_providers ORDER BY id", r => new MedicaidProvider
				{
					DBId = Convert.ToInt32(r["id"]),
					Name = r["name"].ToString(),
					FullName = r["full_name"].ToString(),
					ProviderType = (MedicaidProviderType)Convert.ToInt32(r["provider_type"])
				}, null, null);
			}
		}

		public int DBId { get; set; }
		public string Name { get; set; }
		public string FullName { get; set; }
		public MedicaidProviderType ProviderType { get; set; }
		/// <summary>
		/// The enum member's name, either "Source" or "CCSP".
		/// </summary>
		public string TypeName { get { return ProviderType.ToString(); } }
	}

	/// <summary>
	/// A level of care of a provider type.
	/// </summary>
	public class LoC
	{
		public string Name { get; set; }

		/// <summary>
		/// Keyed by provider type, then by level number: Source has levels 1 to 3, and CCSP has
		/// levels 1 and 2.
		/// </summary>
		public static Dictionary<MedicaidProviderType, Dictionary<int, LoC>> All = new Dictionary<MedicaidProviderType, Dictionary<int, LoC>>
		{
			{ MedicaidProviderType.Source, new Dictionary<int, LoC> { { 1, new LoC { Name = "Basic" } }, { 2, new LoC { Name = "Intermediate" } }, { 3, new LoC { Name = "Extended" } } } },
			{ MedicaidProviderType.CCSP, new Dictionary<int, LoC> { { 1, new LoC { Name = "Basic" } }, { 2, new LoC { Name = "Enhanced" } } } }
		};
	}
}
