using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.MobilisationOffice;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Document dispensation or waiver requested for a crew member before joining.
    /// </summary>
    public class CrewMoDispensationDetail
    {
        public string DispensationId { get; set; }
        public string CrewId { get; set; }
        public string DocumentName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string VesselName { get; set; }
        public DateTime? SignOnDate { get; set; }
        public string StatusDescription { get; set; }
        public string ForeName { get; set; }
        public string Surname { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// Nullable so an unknown expiry state is kept apart from not expired.
        /// </summary>
        public bool? IsExpired { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? RequestedOn { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// Lock flag and inactive-service flag are non-nullable and default to false when omitted.
        /// </summary>
        public bool IsCrewLock { get; set; }
        public string? WaiverNotes { get; set; }
        public string? WaiverProcess { get; set; }
        public string? WaiverType { get; set; }
        public int? NoOfAttachments { get; set; }
        public DateTime? WaiverCreatedOn { get; set; }
        public bool IsServiceInactive { get; set; }
    }
}
