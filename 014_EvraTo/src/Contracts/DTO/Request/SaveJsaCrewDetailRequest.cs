/*
 * Carries a batch of JSACrewDetail entries with a job id, a refetch flag, a responsible user id
 * and an optional acknowledgement time as one save request.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;

namespace EvraTo.Contracts.DTO.Request
{
    public class SaveJsaCrewDetailRequest
    {
        public List<JSACrewDetail> CrewDetails { get; set; }
        public bool RefetchAfterSave { get; set; }
        public string ResponsibilityUserCrwId { get; set; }
        public string JobId { get; set; }
        public DateTime? ResponsibilityUserAcknowledgedOn { get; set; }
    }
}
