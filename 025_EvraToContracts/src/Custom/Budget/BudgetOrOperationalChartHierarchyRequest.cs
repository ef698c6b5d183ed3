/*
 * Request for a chart hierarchy tied to a budget option or bid request. It carries flags for
 * split-ups, postings and whether the chart is a budget chart, plus id strings to include or
 * exclude.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOrOperationalChartHierarchyRequest
    {
        [DataMember]
        public string BudgetOptionID { get; set; }

        [DataMember]
        public string BidRequestID { get; set; }

        [DataMember]
        public bool IsSplitupRequired { get; set; }

        /// <summary>
        /// The ids to include and exclude are single strings, not lists. The format inside them is
        /// left to the code that builds and parses them.
        /// </summary>
        [DataMember]
        public string ViewOrAccountIds { get; set; }

        [DataMember]
        public string ExcludedViewOrAccountIds { get; set; }

        [DataMember]
        public bool IncludeViewIdInResultOrNot { get; set; }

        [DataMember]
        public bool IsPostingRequired { get; set; }

        [DataMember]
        public bool IsBudgetChart { get; set; }

        [DataMember]
        public string ChartHeaderId { get; set; }

        [DataMember]
        public string BudgetChartId { get; set; }
    }
}
