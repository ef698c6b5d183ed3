/*
 * Report row for one job. It holds names; planned, actual and estimated dates; status; Hse, Jsa
 * and permit link state; safety precautions as text; linked permits; and three crew lists. It is a
 * plain container: lists start null and bool flags start false until the filler sets them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningReportDetailResponse
    {
        public string PpwId { get; set; }
        public string JobNumber { get; set; }
        public string JobTitle { get; set; }
        public string PerformingAuthorityForeName { get; set; }
        public string PerformingAuthoritySurName { get; set; }
        public string PerformingAuthorityMiddleName { get; set; }
        public DateTime? PlanDate { get; set; }
        public DateTime? ActualStartDate { get; set; }
        public DateTime? EstimatedCompletionDate { get; set; }
        public DateTime? ActualCompletionDate { get; set; }
        public string StatusName { get; set; }

        /// <summary>
        /// Note- This is for Internal use
        /// </summary>
        public bool IsHseRequired { get; set; }

        public bool IsHseMapped { get; set; }
        public string ImpactId { get; set; }
        /// <summary>
        /// ImpactId, LikelehoodId and LinkedHseMaxRisk are strings, and nothing here converts or
        /// checks them.
        /// </summary>
        public string LikelehoodId { get; set; }
        public string LinkedHseMaxRisk { get; set; }
        public bool IsJsaRequired { get; set; }
        public bool IsJsaMapped { get; set; }
        public string LinkedJsaUpdatedSite { get; set; }
        public string LinkedJsaRefNo { get; set; }
        public string LinkedJsaStatusName { get; set; }
        public bool IsPermitRequired { get; set; }
        public bool IsPermitMapped { get; set; }
        public List<string> SafetyPrecautionsList { get; set; }
        public List<LinkedWorkPlanningEPermitResponse> LinkedEPermitDetails { get; set; }
        /// <summary>
        /// The three crew lists share one item type, and each entry carries its own PpwId, so the
        /// same type serves toolbox talk, task and meeting attendees.
        /// </summary>
        public List<WorkPlanningCrewDetailResponse> ToolboxTalkCrewsList { get; set; }
        public List<WorkPlanningCrewDetailResponse> TaskResponsibilityCrewsList { get; set; }
        public List<WorkPlanningCrewDetailResponse> OtherMeetingAttendeesList { get; set; }
    }
}
