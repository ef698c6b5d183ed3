/*
 * Carries a view id and a budget option id for fixed invoice assumption data.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFixedInvoiceAssumptionDataRequest
    {
        public string ViewId { get; set; }
        public string BudgetOptionId { get; set; }
    }
}
