/*
 * Holds one vessel detail row for the drill campaign maintainer as serializable auto-properties
 * with no logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DrillCampaignMaintainerVesselDetailProjectionRow
	{
		public string VesId { get; set; }

		public string VesselName { get; set; }

		public string VesselType { get; set; }

		/// <summary>
		/// Size is a string, not a number, so comparing or ordering it follows character order: "9"
		/// sorts after "10".
		/// </summary>
		public string Size { get; set; }

		public string Flag { get; set; }

		public string GroupName { get; set; }

		public System.Nullable< DateTime > BuiltDate { get; set; }

		public string ClientName { get; set; }

		public string OfficeName { get; set; }

		public string ImoNumber { get; set; }

		public System.Nullable< int > OnboardCount { get; set; }

		public System.Nullable< int > TotalRecords { get; set; }
	}
}
