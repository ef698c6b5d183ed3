/*
 * Carries a view id and a budget option id for crew travel assumption data.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCrewTravelAssumptionDataRequest
    {
        public string ViewId { get; set; }
        public string BudgetOptionId { get; set; }
    }
}
