/*
 * Links an information text to a budget, an other-crew assumption header, a chart template
 * split-up and an other crew cost row.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetOtherCrewCostAssumInfo
    {
        [DataMember]
        public string BudgetId { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public string OtherCrewAssumHeaderId { get; set; }

        [DataMember]
        public string ChartTemplateSliptUpId { get; set; }

        [DataMember]
        public string OtherCrewCostId { get; set; }
    }
}
