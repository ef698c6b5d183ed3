/*
 * Filters by an int budget year and a wage scale type id.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetWagesScaleTypesRequest
    {
        public int BudgetYear { get; set; }
        public string WageScaleTypeId { get; set; }
    }
}
