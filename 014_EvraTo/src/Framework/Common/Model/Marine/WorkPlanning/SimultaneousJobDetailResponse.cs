/*
 * Row for one job returned by a simultaneous-job lookup. It holds identity, plan and completion
 * dates, status, location, risk, performing crew name and rank, and the state of its Jsa, Moc, Hse
 * and permit links. It is filled by whatever query builds it, and nothing here derives one field
 * from another.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class SimultaneousJobDetailResponse
    {
        public string PpwId { get; set; }
        public string JobNumber { get; set; }
        public string JobName { get; set; }
        public DateTime? PlanDate { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string JobDescription { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// MaxRiskFactor and RiskFactor are separate nullable ints, and nothing here relates them.
        /// </summary>
        public int? MaxRiskFactor { get; set; }
        public string PerformingCrewId { get; set; }
        public string PerformingCrewIdTp { get; set; }
        public string PerformingCrewForeName { get; set; }
        public string PerformingCrewMiddleName { get; set; }
        public string PerformingCrewSurName { get; set; }
        public string PerformingCrewRankId { get; set; }
        public string PerformingCrewRankShortCode { get; set; }
        public string PerformingCrewRankDescription { get; set; }
        /// <summary>
        /// Each check comes as Required and Mapped flags, with Approved only for Jsa and Moc. All
        /// are non-nullable and default to false, so an unset row reads as not required.
        /// </summary>
        public bool IsJsaRequired { get; set; }
        public bool IsJsaMapped { get; set; }
        public bool IsJsaApproved { get; set; }
        public bool IsMocRequired { get; set; }
        public bool IsMocMapped { get; set; }
        public bool IsMocApproved { get; set; }
        public bool IsHseRequired { get; set; }
        public bool IsHseMapped { get; set; }
        public bool IsPermitRequired { get; set; }
        public bool IsPermitMapped { get; set; }
        /// <summary>
        /// Non-nullable; defaults to false when the filler does not set it.
        /// </summary>
        public bool IsPerformingAuthoritySame { get; set; }
        public string LocationId { get; set; }
        public string LinkedJsaStatusId { get; set; }
        public string LinkedJsaStatusName { get; set; }
        /// <summary>
        /// Null until assigned; callers must check before iterating.
        /// </summary>
        public List<LinkedWorkPlanningEPermitResponse> LinkedEPermitDetails { get; set; }
        public string MlaIdRiskFactor { get; set; }
        public string RiskFactorName { get; set; }
        public string RiskFactorDetails { get; set; }
        public int? RiskFactor { get; set; }
        public string SourceTypeId { get; set; }
        public string JobTypeId { get; set; }
        public string JobType { get; set; }
        public string JobTypeDescription { get; set; }
        public string SourceId { get; set; }
    }
}
