/*
 * Holds one vessel's statistics for one logbook type: counts of approval-pending,
 * awaiting-verification, reopened, pending and attachment-outstanding entries, plus a total event
 * count, activation status and messages. VesselDischargeResponse.LogbookDetail carries a list of
 * these rows.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.EnvironmentManager
{
    public class EnvironmentLogbookStatisticResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LogbookTypeId { get; set; }
        public string LogbookTypeHeader { get; set; }
        public string AnnexureId { get; set; }
        public DateTime? VerificationDate { get; set; }
        public DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// Counts are non-nullable ints, so a missing count reads as 0. The matching dates are
        /// nullable and stay null when unset.
        /// </summary>
        public int ApprovalPendingCount { get; set; }
        public int AwaitingVerificationCount { get; set; }
        public int ReopenedCount { get; set; }
        public bool IsLogbookActivated { get; set; }
        public DateTime? ApprovalPendingDate { get; set; }
        public DateTime? AwaitingVerificationDate { get; set; }
        public DateTime? ReopenedDate { get; set; }
        public string ActivationMessage { get; set; }
        public string ActivationDescription { get; set; }
        /// <summary>
        /// Unlike IsLogbookActivated, this flag is nullable, so it can be true, false or not set at
        /// all.
        /// </summary>
        public bool? IsElectronicLogbookActivated { get; set; }
        public int PendingCount { get; set; }
        public DateTime? PendingDate { get; set; }
        public int TotalEventCount { get; set; }
        public DateTime? MinimumSignOffDate { get; set; }
        public bool IsAttachmentRequired { get; set; }
        public int AttachmentOutstandingCount { get; set; }
    }
}
