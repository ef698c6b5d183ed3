/*
 * Summary row for one lineup on the travel desk, holding vessel, port, airport, date and audit
 * details. It also counts onsigners and offsigners, split by travel process state. All members are
 * auto-properties without logic.
 */
using System;

namespace EvraTo.Framework.Crew.Model
{
    public class LineupTravelDeskDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public string AirportShortCode { get; set; }
        public string AirportDescription { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public int? CrewLineupDocCount { get; set; }
        public string Agent { get; set; }
        public string PortUpdatedBy { get; set; }
        public DateTime? PortUpdatedOn { get; set; }
        public string TravelRequestedBy { get; set; }
        public DateTime? TravelRequestedOn { get; set; }
        /// <summary>
        /// VChatCount is nullable, while the onsigner and offsigner counts below are plain ints
        /// that default to 0.
        /// </summary>
        public int? VChatCount { get; set; }
        public bool IsLogsAvailableForLineUp { get; set; }
        public bool IsLineupHistorical { get; set; }
        /// <summary>
        /// The completed, in-progress and missing counts are separate integers; nothing here checks
        /// that they add up to the matching total.
        /// </summary>
        public int TotalOnsigners { get; set; }
        public int TotalOnsignersTravelProcessCompleted { get; set; }
        public int TotalOnsignersTravelProcessInprogress { get; set; }
        public int TotalOnsignersTravelProcessMissing { get; set; }
        public int TotalOffsigners { get; set; }
        public int TotalOffsignersTravelProcessCompleted { get; set; }
        public int TotalOffsignersTravelProcessInprogress { get; set; }
        public int TotalOffsignersTravelProcessMissing { get; set; }
        public string TravelCluster { get; set; }
        public bool IsFly2CEnable { get; set; }
        public DateTime? LineupCreatedOn { get; set; }
        public string LineupCreatedBy { get; set; }
        public string CmpCellDescription { get; set; }
        public string CmpCellManager { get; set; }
    }
}
