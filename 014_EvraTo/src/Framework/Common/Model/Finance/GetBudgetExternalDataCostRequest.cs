/*
 * Carries a budget option id and a benchmark type id for external cost data.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetExternalDataCostRequest
    {
        public string BudgetOptionID { get; set; }

        public string BenchMarkTypeID { get; set; }
    }
    
}
