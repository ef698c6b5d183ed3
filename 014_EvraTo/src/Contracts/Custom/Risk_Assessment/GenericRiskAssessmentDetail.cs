/*
 * Flat summary row for a generic activity: it repeats the Rag fields of GenericActivityDetail but
 * names the update time RagLastUpdatedOn, omits RagActive and the nested lists, and adds
 * RagResidualRisk and RiskCount.
 */
using System;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericRiskAssessmentDetail
    {
        public string RagId { get; set; }
        public int RagRef { get; set; }
        public string RagActivity { get; set; }
        public int RagInterval { get; set; }
        public bool RagIsCargoVessel { get; set; }
        public bool RagIsLeisureVessel { get; set; }
        public bool RagIsAllVessel { get; set; }
        public bool RagIsOffshore { get; set; }
        public bool RagIsOfficeTemplate { get; set; }
        public string RagUpdatedSite { get; set; }
        public string RagUpdatedBy { get; set; }
        public DateTime RagLastUpdatedOn { get; set; }
        public string RagResidualRisk { get; set; }
        public int RiskCount { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
    }
}
