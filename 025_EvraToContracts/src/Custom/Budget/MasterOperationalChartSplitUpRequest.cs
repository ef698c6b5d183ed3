/*
 * Asks for operational chart split-ups by a list of master account codes, chart and master chart
 * header identifiers, and a budget option.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class MasterOperationalChartSplitUpRequest
    {
        [DataMember]
        public List<string> MasterAccountCode { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        /// <summary>
        /// IsTargetChart and IsCrewOrLubOil are plain bools, so both read as false when omitted.
        /// </summary>
        [DataMember]
        public bool IsTargetChart { get; set; }
        [DataMember]
        public bool IsCrewOrLubOil { get; set; }
        [DataMember]
        public string MasterChartHeaderId { get; set; }
    }
}
