/*
 * Holds one vessel row of drill and campaign tracking data, with dates and crew counts, as
 * serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DrillAndCampaignVesselTrackerProjectionRow
	{
		public string Vdcid { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }

		public string Vdhid { get; set; }

		public System.Nullable< DateTime > LastDoneDate { get; set; }

		public System.Nullable< DateTime > NextDueDate { get; set; }

		public string TechnicalOfficeName { get; set; }

		public string TechnicalFleetName { get; set; }

		public string VesselDacstatus { get; set; }

		public string VesselDacstatusId { get; set; }

		public System.Nullable< int > TotalRecords { get; set; }

		/// <summary>
		/// The three crew counts are separate nullable ints and no total is computed. A null count
		/// is not the same as zero, so summing them needs GetValueOrDefault or a null check.
		/// </summary>
		public System.Nullable< int > CrewAttendees { get; set; }

		public System.Nullable< int > CrewOtherAttendees { get; set; }

		public System.Nullable< int > CrewNonAttendees { get; set; }
	}
}
