/*
 * One task step on a hotel defect work order, with the assigned crew member and rank, an optional
 * estimated completion time and a deletion flag; both work order classes hold lists of these.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkOrderTaskBreakdown
    {
        public string HdtId { get; set; }
        public string HdwId { get; set; }
        public string StepDescription { get; set; }
        public string TaskDescription { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// Null when no estimate is given; no check ties this value to a due date.
        /// </summary>
        public DateTime? EstimatedCompletionDateTime { get; set; }
        public bool IsDeleted { get; set; }
        public string ResponsibleRankShortCode { get; set; }
    }
}
