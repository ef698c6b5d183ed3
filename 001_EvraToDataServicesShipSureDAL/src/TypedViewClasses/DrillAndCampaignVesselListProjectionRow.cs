/*
 * Holds one vessel row for a drill and campaign vessel list as serializable auto-properties with
 * no logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DrillAndCampaignVesselListProjectionRow
	{
		public string VesselId { get; set; }

		public string OfficeId { get; set; }

		public string VesselGroup { get; set; }

		public string VesselGroupId { get; set; }

		public string VtyId { get; set; }

		public string Imonumber { get; set; }

		public string VesselName { get; set; }

		public string ClientId { get; set; }

		public string ClientName { get; set; }

		public string OfficeName { get; set; }

		public string FleetId { get; set; }

		public string FleetName { get; set; }

		public string Country { get; set; }

		public string ClientFleetId { get; set; }

		public string ClientFleetName { get; set; }

		public string VtyDescription { get; set; }

		/// <summary>
		/// System.Nullable&lt; DateTime &gt; is the same type as DateTime?; the longer spelling
		/// changes nothing.
		/// </summary>
		public System.Nullable< DateTime > VesselBuildDate { get; set; }

		public string VesFlag { get; set; }

		public string DimensionId { get; set; }

		public string Dimension { get; set; }

		public string VesGenTypeId { get; set; }

		public string VesGeTypeDescription { get; set; }

		public System.Nullable< int > TotalRecords { get; set; }

		/// <summary>
		/// Nullable, so three states are possible. A caller that treats null as unselected must
		/// test HasValue or use GetValueOrDefault.
		/// </summary>
		public System.Nullable< bool > IsSelected { get; set; }

		/// <summary>
		/// Apart from InManagement and DueDate, the members match
		/// EformMaintainerVesselListProjectionRow by name and type. The two are still unrelated
		/// classes, so converting between them means copying each property.
		/// </summary>
		public System.Nullable< bool > InManagement { get; set; }

		public System.Nullable< DateTime > DueDate { get; set; }
	}
}
