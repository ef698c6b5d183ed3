/*
 * Switches for a presentation report. Each is a nullable Boolean, so every section flag has three
 * states: true, false, or null when the caller left it unset.
 */
using System;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CreatePresentationReportOptions
    {
        [DataMember]
        public Boolean? IsBudgetSummary { get; set; }
        [DataMember]
        public Boolean? IsCrewBreakdown { get; set; }
        [DataMember]
        public Boolean? IsBudgetDetails { get; set; }
        [DataMember]
        public Boolean? IsComments { get; set; }
        [DataMember]
        public Boolean? IsInclusionAndConclusion { get; set; }
        [DataMember]
        public Boolean? IsBCF { get; set; }
        [DataMember]
        public Boolean? IsAldaVan { get; set; }
    }
}
