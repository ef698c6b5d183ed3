/*
 * Request payload carrying two string ids, BudId and EttId, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ImportBudgetAmountDetailsRequest
    {
        public string BudId { get; set; }
        public string EttId { get; set; }
    }
}
