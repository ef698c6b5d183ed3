/*
 * Filter for looking up vessels in budget management: a vessel name, an accounting company,
 * boolean switches that widen or narrow the search, an optional budget year and a list of fleet
 * types. Booleans left unset are false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
	public class BudgetManagementVesselLookupFilter
	{
		public string VesselName { get; set; }
		
		public string AccountingCompanyId { get; set; }
		
		public bool IsVesselsCurrentlyInManagement { get; set; }
		
		public bool IsQuickSearch { get; set; }
		
		public bool FetchOnlyActivatedAccountingCompanies { get; set; }
		
		public bool IsFetchForAllCompanies { get; set; } = false;

		public bool IsFetchForAllLocalCompanies { get; set; } = false;

		/// <summary>
		/// Nullable, unlike FetchOnlyActivatedAccountingCompanies, so it can also stay unset.
		/// </summary>
		public bool? FetchOnlyActivatedCoys { get; set; }
		
		public bool IsBudget { get; set; }
		public bool IsFetchResponsibleVessels { get; set; }
		// In case of Budget Management, selecting Year, Budget Option will filter out and show respective Vessels for that YearBudget Budget Option
		public int? BudgetYear { get; set; }
		
		/// <summary>
		/// Newtonsoft writes and reads each FleetType in the list as its member name rather than
		/// its number, so renaming a member changes the JSON.
		/// </summary>
		[JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
		public List<FleetType> FleetTypeList { get; set; }
		
		public bool IsFetchTechnicalOfficeDetails { get; set; } = false;
		public bool IsFetchFleetDetails { get; set; } = false;
	}
}
