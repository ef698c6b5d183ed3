/*
 * Holds one logbook overview row for a vessel and logbook type, with activation flags plus counts
 * and dates for each pending stage, as serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EnvironmentLogbookOverviewDetailProjectionRow
	{
		public string LogbookTypeId { get; set; }

		public string VesselId { get; set; }

		public string AnnexureId { get; set; }

		/// <summary>
		/// MinimumSignOffDate uses the DateTime? spelling, while the members below use
		/// System.Nullable&lt; &gt;; both name the same type.
		/// </summary>
		public DateTime? MinimumSignOffDate { get; set; }

		public System.Nullable< bool > IsElectronicLogbookActivated { get; set; }

		public System.Nullable< bool > IsLogbookActivated { get; set; }

		public System.Nullable< bool > IsAttachmentRequired { get; set; }

		/// <summary>
		/// Most counts pair with a date, such as PendingCount with PendingDate. Each is set
		/// separately, so a non-zero count can sit beside a null date.
		/// </summary>
		public System.Nullable< int > TotalEventCount { get; set; }

		public System.Nullable< int > PendingCount { get; set; }

		public System.Nullable< DateTime > PendingDate { get; set; }

		public System.Nullable< int > ReopenedCount { get; set; }

		public System.Nullable< DateTime > ReopenedDate { get; set; }

		/// <summary>
		/// AttachmentOutstandingCount has no matching date property.
		/// </summary>
		public System.Nullable< int > AttachmentOutstandingCount { get; set; }

		public System.Nullable< int > AwaitingVerificationCount { get; set; }

		public System.Nullable< DateTime > AwaitingVerificationDate { get; set; }

		public System.Nullable< int > ApprovalPendingCount { get; set; }

		public System.Nullable< DateTime > ApprovalPendingDate { get; set; }

		public System.Nullable< DateTime > VerificationDate { get; set; }

		public System.Nullable< DateTime > ApprovedDate { get; set; }

		public string ActivationDescription { get; set; }

		public string ActivationMessage { get; set; }

		public string VesselName { get; set; }

		public string LogbookTypeHeader { get; set; }
	}
}
