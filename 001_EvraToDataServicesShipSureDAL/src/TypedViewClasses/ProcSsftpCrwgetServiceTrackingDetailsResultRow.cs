/*
 * Records one change to a crew service as a flat mutable row with no logic: old and new start and
 * end dates, their deltas, acknowledgement details and crew details.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetServiceTrackingDetailsResultRow
	{
		public ProcSsftpCrwgetServiceTrackingDetailsResultRow()
		{
		}

		public string AcknowledgeByName { get; set; }

		public Nullable<System.DateTime> AcknowledgeOn { get; set; }

		public string CmpCellDesc { get; set; }

		public Nullable<System.DateTime> ConfirmationExpired { get; set; }

		public string CrewFirstName { get; set; }

		public string CrewId { get; set; }

		public string CrewLastName { get; set; }

		public string CrewServicetrackingId { get; set; }

		public string CrewUpdatedBy { get; set; }

		public Nullable<System.DateTime> CrewUpdatedOn { get; set; }

		/// <summary>
		/// DeltaEndDates and DeltaStartDates are nullable integers stored as given; they are not
		/// computed from the old and new dates, so they can disagree with them.
		/// </summary>
		public Nullable<System.Int32> DeltaEndDates { get; set; }

		public Nullable<System.Int32> DeltaStartDates { get; set; }

		public string ImpactedCellDesc { get; set; }

		public Nullable<System.DateTime> NewEndDate { get; set; }

		public Nullable<System.DateTime> NewStartDate { get; set; }

		public string Notes { get; set; }

		public Nullable<System.DateTime> OldEndDate { get; set; }

		public Nullable<System.DateTime> OldStartDate { get; set; }

		public string Pcn { get; set; }

		public string PlanningCellDesc { get; set; }

		public string RankCategoryDesc { get; set; }

		public string RnkDescription { get; set; }

		public string RnkShortCode { get; set; }

		/// <summary>
		/// SequenceNumber is a nullable integer; nothing here assigns it or checks it for
		/// uniqueness.
		/// </summary>
		public Nullable<System.Int32> SequenceNumber { get; set; }

		/// <summary>
		/// Spelled Setid here, so any code that matches by property name must use this exact
		/// casing.
		/// </summary>
		public string Setid { get; set; }

		public string SourceDesc { get; set; }

		public string VesselName { get; set; }

	}
}
