/*
 * Row describing one linked job: its dates, status with display colour, location, performing
 * authority by rank and crew name, and risk factor. It is a plain property bag, and nothing in it
 * computes or checks values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class LinkedWorkPlanningDetailResponse
    {
        public string VesselId { get; set; }
        public string WorkPlanningId { get; set; }
        public string WorkPlanningTitle { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Status arrives both as an MlaId and as a display name and colour, and nothing here keeps
        /// them consistent.
        /// </summary>
        public string MlaIdStatus { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string LocationName { get; set; }
        public string PerformingAuthorityRnkId { get; set; }
        public string PerformingAuthorityRankDescription { get; set; }
        public string PerformingAuthorityCrwId { get; set; }
        public string PerformingAuthorityCrwIdTp { get; set; }
        public string PerformingAuthoritySurname { get; set; }
        public string PerformingAuthorityForename { get; set; }
        public string MlaIdRiskFactor { get; set; }
        public string RiskFactorName { get; set; }
        public string RiskFactorDetails { get; set; }
        /// <summary>
        /// RiskFactor is the nullable numeric level beside the MlaId, name and details strings
        /// above; null means no level was supplied.
        /// </summary>
        public int? RiskFactor { get; set; }
        public string SourceId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceHistoryId { get; set; }
        public string PstId { get; set; }
        public string PjbId { get; set; }
        public string PtrId { get; set; }
    }
}
