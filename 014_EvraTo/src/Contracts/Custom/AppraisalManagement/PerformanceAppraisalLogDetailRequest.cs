/*
 * Request naming a vessel, a SetId and a source table.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class PerformanceAppraisalLogDetailRequest
	{
		public string VesselId { get; set; }
		public string SetId { get; set; }
		/// <summary>
		/// Json.NET serializes this enum as its member name, not its number.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public CrewOnboardAuditLogTable SouceTable { get; set; }
	}
}
