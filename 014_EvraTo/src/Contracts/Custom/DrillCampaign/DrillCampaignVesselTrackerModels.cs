/*
 * Shapes for the vessel tracker: a request holding one MaintainerId, a response row per VesselId
 * with done and due dates, crew counts, office and fleet names and a status id with its text, and
 * a history request and row keyed by VdcId and VesselId. Every member is nullable, and the classes
 * hold no logic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillCampaignVesselTrackerRequest
    {
        public string? MaintainerId { get; set; }
    }

    public class DrillCampaignVesselTrackerResponse
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? VDCId { get; set; }
        public string? VDHId { get; set; }
        public DateTime? LastDoneDate { get; set; }
        public DateTime? NextDueDate { get; set; }
        /// <summary>
        /// The three crew counts are nullable, so an absent count stays null instead of zero, and
        /// code that sums them must handle null explicitly.
        /// </summary>
        public int? CrewAttendees { get; set; }
        public int? CrewNonAttendees { get; set; }
        public int? CrewOtherAttendees { get; set; }
        public string? TechnicalOfficeName { get; set; }
        public string? TechnicalFleetName { get; set; }
        public string? TrackerStatusId { get; set; }
        public string? TrackerStatus { get; set; }
        /// <summary>
        /// TotalRecords is a nullable int stored on each response row.
        /// </summary>
        public int? TotalRecords { get; set; }
    }

    public class DrillCampaignVesselTrackerHistoryRequest
    {
        public string? VdcId { get; set; }
        public string? VesselId { get; set; }
    }

    public class DrillCampaignVesselTrackerHistoryResponse
    {
        public string? VdhId { get; set; }
        public DateTime? LastDoneDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string? LastUpdatedBy { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
    }
}
