using System;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// ManagementOfChangeDashboardResponse
    /// </summary>
    public class ManagementOfChangeDashboardResponse
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>The name of the vessel.</value>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets the vessel description.
        /// </summary>
        /// <value>The vessel description.</value>
        public string VesselDescription { get; set; }
        /// <summary>
        /// Gets or sets the vessel built date.
        /// </summary>
        /// <value>The vessel built date.</value>
        public DateTime? VesselBuiltDate { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is next position available.
        /// </summary>
        /// <value><c>true</c> if this instance is next position available; otherwise, <c>false</c>.</value>
        public bool IsNextPositionAvailable { get; set; }
        /// <summary>
        /// Gets or sets the voi rating value.
        /// </summary>
        /// <value>The voi rating value.</value>
        public int? VoiRatingValue { get; set; }
        /// <summary>
        /// Gets or sets the voi rating color.
        /// </summary>
        /// <value>The voi rating color.</value>
        public string VoiRatingColor { get; set; }
        /// <summary>
        /// Gets or sets the voi rating identifier.
        /// </summary>
        /// <value>The voi rating identifier.</value>
        public string VoiRatingId { get; set; }
        /// <summary>
        /// Gets or sets the voi rating impact.
        /// </summary>
        /// <value>The voi rating impact.</value>
        public string VoiRatingImpact { get; set; }

        /// <summary>
        /// Nullable, so "no value" (null) stays distinct from 0. It has no JSON attribute and
        /// travels under its property name.
        /// </summary>
        public decimal? RightShipValue { get; set; }
        /// <summary>
        /// Gets or sets the GHG rating.
        /// </summary>
        /// <value>The GHG rating.</value>
        public string GHGRating { get; set; }
        /// <summary>
        /// The background and font colours come as plain strings and are applied as received;
        /// nothing here validates them.
        /// </summary>
        public string GHGRatingBackgroundColor { get; set; }
        /// <summary>
        /// Kept separate from the background colour so the text colour can contrast with it.
        /// </summary>
        public string GHGRatingFontColor { get; set; }
        /// <summary>
        /// Gets or sets the CII rating.
        /// </summary>
        /// <value>The CII rating.</value>
        public decimal? CIIRatingValue { get; set; }
        /// <summary>
        /// Gets or sets the CII rating grade.
        /// </summary>
        /// <value>The CII rating grade.</value>
        public string CIIRatingGrade { get; set; }
        /// <summary>
        /// Gets or sets the CII rating color.
        /// </summary>
        /// <value>The CII rating color.</value>
        public string CIIRatingColor { get; set; }
        /// <summary>
        /// Gets or sets the CII attained value.
        /// </summary>
        /// <value>The CII attained value.</value>
        public decimal? CIIAttainedValue { get; set; }
        /// <summary>
        /// Gets or sets the type of the PLKID record.
        /// </summary>
        /// <value>The type of the PLKID record.</value>
        public string PLKIDRecordType { get; set; }
        /// <summary>
        /// Gets or sets the request for change count.
        /// </summary>
        /// <value>The request for change count.</value>
        public int RequestForChangeCount { get; set; }
        /// <summary>
        /// Gets or sets the approval pending count.
        /// </summary>
        /// <value>The approval pending count.</value>
        public int ApprovalPendingCount { get; set; }
        /// <summary>
        /// Gets or sets the ready count.
        /// </summary>
        /// <value>The ready count.</value>
        public int ReadyCount { get; set; }
        /// <summary>
        /// Gets or sets the in progress count.
        /// </summary>
        /// <value>The in progress count.</value>
        public int InProgressCount { get; set; }

        /// <summary>
        /// Gets or sets the completed count.
        /// </summary>
        /// <value>The completed count.</value>
        public int CompletedCount { get; set; }
        /// <summary>
        /// Gets or sets the temporary closed count.
        /// </summary>
        /// <value>The temporary closed count.</value>
        public int TemporaryClosedCount { get; set; }
        /// <summary>
        /// Gets or sets the permanent closed count.
        /// </summary>
        /// <value>The permanent closed count.</value>
        public int PermanentClosedCount { get; set; }
        /// <summary>
        /// Gets or sets the expired permit count.
        /// </summary>
        /// <value>The expired permit count.</value>
        public int ExpiredPermitCount { get; set; }
        /// <summary>
        /// Gets or sets the open escalations count.
        /// </summary>
        /// <value>The open escalations count.</value>
        public int OpenEscalationsCount { get; set; }
        /// <summary>
        /// Gets or sets the approved escalations count.
        /// </summary>
        /// <value>The approved escalations count.</value>
        public int ApprovedEscalationsCount { get; set; }
        /// <summary>
        /// Like the other counts, these are non-nullable ints. A missing key deserializes to 0, so
        /// an absent count shows as zero.
        /// </summary>
        public int FinalApprovalPendingCount { get; set; }
        /// <summary>
        /// The pending and reviewed stakeholder counts are independent values. Nothing here makes
        /// them add up to any total.
        /// </summary>
        public int StakeholderPendingCount { get; set; }
        /// <summary>
        /// Set only from the payload; it is not derived from the other counts.
        /// </summary>
        public int StakeholderReviewedCount { get; set; }
    }
}
