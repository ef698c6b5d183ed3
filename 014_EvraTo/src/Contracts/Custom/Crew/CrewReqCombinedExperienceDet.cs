/*
 * Defines a combined experience requirement within a template: experience type, matrix type,
 * required amount and deleted flag, plus the rank mappings it covers.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewReqCombinedExperienceDet
    {
        public string TemplateId { get; set; }
        public string CombinedExperienceDetId { get; set; }
        public string CRWExperienceTypeId { get; set; }
        public string CRWExperienceMatrixTypeId { get; set; }
        public int? ExperienceRequired { get; set; }
        public bool IsCombindExpDetDeleted { get; set; }
        public List<CrewRankCombinedExperienceMapping> CrewRankCombinedExperienceMappingList { get; set; }
    }
}
