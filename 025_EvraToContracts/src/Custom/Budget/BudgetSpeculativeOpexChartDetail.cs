/*
 * Data contract for one row of a speculative opex chart: a node name plus three total cells. The
 * totals are stored as strings, so no numeric type is enforced on them.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSpeculativeOpexChartDetail
    {

        [DataMember]
        public string NodeName { get; set; }
        [DataMember]
        public string DailyOpexTotalCell { get; set; }
        [DataMember]
        public string BCGTotalCell { get; set; }
        [DataMember]
        public string MooreStephanTotalCell { get; set; }

        public BudgetSpeculativeOpexChartDetail() { }

    }
}
