using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a comprehensive response model for event verification details including verification metadata,
    /// officer and crew information, fuel consumption applicability, view configuration data,
    /// and digital verification status.
    /// </summary>
    public class EventVerificationDetailsResponse
    {
        public string? verifiedByVesselCrewName { get; set; }
        /// <summary>
        /// The vessel and office verification dates are nullable, so either step may be absent.
        /// </summary>
        public DateTime? verifiedByVesselDate { get; set; }
        public string? verifiedByVesselRole { get; set; }
        public string? verifiedByOfficeUserName { get; set; }
        public DateTime? verifiedByOfficeDate { get; set; }
        public string? verifiedByOfficeRole { get; set; }
        public string? enhancedReportId { get; set; }
        /// <summary>
        /// Both applicability flags are plain bools, so an unset value reads as false.
        /// </summary>
        public bool fuelConsumptionApplicable { get; set; }
        public string? viewName { get; set; }
        /// <summary>
        /// fallbackViewName sits beside viewName. Both are nullable and neither is checked here.
        /// </summary>
        public string? fallbackViewName { get; set; }
        public bool isDigitalVerificationApplicable { get; set; }
    }
}
