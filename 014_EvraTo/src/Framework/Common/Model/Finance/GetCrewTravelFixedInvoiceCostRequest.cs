/*
 * Carries a budget option id and a view id for crew travel fixed invoice costs.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCrewTravelFixedInvoiceCostRequest
    {
        public string BudgetOptionId { get; set; }
        public string ViewId { get; set; }
    }
}
