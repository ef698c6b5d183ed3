/*
 * Asks for the pay scale mappings of one operational chart, narrowed by lists of account codes,
 * cost split-up, crew rank and nationality identifiers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class OperationalChartAccPayScaleMappingRequest
    {
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public List<string> AccountCodes { get; set; }
        [DataMember]
        public List<string> CostSplitupIds { get; set; }
        /// <summary>
        /// IsFetchCrewRanks is a plain bool, so an omitted value reads as false.
        /// </summary>
        [DataMember]
        public bool IsFetchCrewRanks { get; set; }
        [DataMember]
        public List<string> CrewRankIds { get; set; }
        [DataMember]
        public List<string> NationalityIds { get; set; }
    }
}
