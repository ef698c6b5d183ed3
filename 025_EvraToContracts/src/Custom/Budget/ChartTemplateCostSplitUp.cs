/*
 * Data contract for one cost split-up line under a chart template and chart header. It holds the
 * line's account code, description, cost, remark, scope and split-up codes. IsNewlyAdded and
 * IsDeleted mark the line's edit state, so one list of these can carry both additions and
 * removals.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ChartTemplateCostSplitUp
    {
        [DataMember]
        public string ChartTemplateId { get; set; }
        [DataMember]
        public string CostSplitUpId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsNewlyAdded { set; get; }
        [DataMember]
        public bool IsDeleted { set; get; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string CtdCtsMappingId { get; set; }
        /// <summary>
        /// The nullable flags here have three states, null, true and false, so readers should not
        /// treat null as false without deciding to.
        /// </summary>
        [DataMember]
        public bool? IsAfterOverlapPercentage { set; get; }
        [DataMember]
        public bool? IsActive { set; get; }
        [DataMember]
        public decimal? CTSSequenceNumber { get; set; }
        [DataMember]
        public bool? ExcludeInAdditionalBonusCalculation { get; set; }
        [DataMember]
        public CostSplitupCode? CtsCode { set; get; }
        [DataMember]
        public decimal? Cost { set; get; }
        [DataMember]
        public string Remark { set; get; }
        [DataMember]
        public string ScopeId { get; set; }
        [DataMember]
        public CtsGroupingShortCode? CtsGroupShortCode { set; get; }

        public ChartTemplateCostSplitUp() { }
    }
}
