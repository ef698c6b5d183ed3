/*
 * Wraps a list of operational chart mappings with a flag reporting whether saving them succeeded.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOperationalChartsMappingHeader
    {
        [DataMember]
        public bool IsSaveSuccessful { get; set; }

        [DataMember]
        public List<BudgetOperationalChartsMapping> ListOfBudgetOperationalChartsMapping { get; set; }
    }
}
