using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Flat summary of one vessel for dashboard display. GHG, VOI and CII rating fields sit side by
    /// side. The VOI fields correspond to VesselVoiRatingResponse but are nullable here, so a
    /// vessel without a rating yields nulls rather than 0.
    /// </summary>
    public class VesselPreview
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Imo { get; set; }
        /// <summary>
        /// Both management dates are nullable and independent, so a start date does not imply an
        /// end date.
        /// </summary>
        public DateTime? MangagementStart { get; set; }
        public DateTime? MangagementEnd { get; set; }
        public string Status { get; set; }
        public string RegisteredOwner { get; set; }
        public DateTime? VesselBuiltDate{ get; set; }
        /// <summary>
        /// Age of the vessel in whole years; null when the server does not know it.
        /// </summary>
        public int? VesselAge { get; set; }
        public string VgtId{ get; set; }
        public string Flag { get; set; }
        public string  VtyId { get; set; }

        public string ShipsureVersion { get; set; }

        public DateTime? LatestVersionInstalledDate { get; set; }

        public string GHGRating { get; set; }

        public string GHGRatingBackgroundColor { get; set; }

        public string GHGRatingFontColor { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// ComponentDualModeApplicable and IsIceClass are nullable bools, so null is a third state
        /// that must be kept apart from false.
        /// </summary>
        public bool? ComponentDualModeApplicable { get; set; }
        public string VesselReplicationProfileName { get; set; }

        public bool? IsIceClass { get; set; }
        // VOIRating value
        public int? VoiRatingValue { get; set; }

        // VOIRating Color
        public string VoiRatingColor { get; set; }

        // VOIRating Id
        public string VoiRatingId { get; set; }

        // VOIRating Impact
        public string VoiRatingImpact { get; set; }

        /// <summary>
        /// Represents the numeric value of the CII rating for the vessel
        /// </summary>
        public decimal? CIIRatingValue { get; set; }

        /// <summary>
        /// Represents the CII rating grade assigned to the vessel
        /// </summary>
        public string CIIRatingGrade { get; set; }

        /// <summary>
        /// Represents the color associated with the CII rating
        /// </summary>
        public string CIIRatingColor { get; set; }

        /// <summary>
        /// Represents the attained CII value for the vessel
        /// </summary>
        public decimal? CIIAttainedValue { get; set; }

        /// <summary>
        /// Represents the record type identifier for the vessel dashboard entry
        /// </summary>
        public string PLK_ID_RecordType { get; set; }

        /// <summary>
        /// Represents the currency used for vessel-related calculations or display
        /// </summary>
        public string VesselCurrency { get; set; }

    }
}
