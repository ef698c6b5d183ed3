/*
 * Returns one row that links a chart account to a cost split-up and, through a rank category
 * nationality mapping, to a rank category, rank and nationality. It also has flags showing whether
 * all ranks or all nationalities are marked.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class OperationalChartAccPayScaleMappingResponse
    {
        [DataMember]
        public string CtdCtsMappingId { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string CostSplitupId { get; set; }
        /// <summary>
        /// The marking, active and delete flags are nullable bools, so each one can be true, false
        /// or unset, and readers must handle all three.
        /// </summary>
        [DataMember]
        public bool? IsAllRanksMarked { get; set; }
        [DataMember]
        public bool? IsAllNationlitiesMarked { get; set; }
        [DataMember]
        public string RankCategoryNatMappingId { get; set; }
        [DataMember]
        public string RankCategoryId { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public bool? IsRankCategoryNatMappingActive { get; set; }
        [DataMember]
        public bool? IsMarkedForDelete { get; set; }
        [DataMember]
        public decimal? SequenceNumber { get; set; }
    }
}
