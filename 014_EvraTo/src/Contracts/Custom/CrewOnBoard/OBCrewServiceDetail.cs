/*
 * Describes one service record of a crew member: status, rank, vessel, type, start and end dates
 * with a day count, and sign-off reason.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewServiceDetail
    {
        public string CrewAssignedStatusId { get; set; }
        public string CrewStatus { get; set; }
        public string CrewStatusShortCode { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string VesselName { get; set; }
        public string Type { get; set; }
        public string TypeDecription { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Days { get; set; }
        /// <summary>
        /// Plain int, unlike the nullable Days above, so it is 0 when not supplied.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public string SignOffReasonShortCode { get; set; }
        public string SignOffReason { get; set; }
        public string SetId { get; set; }
    }
}
