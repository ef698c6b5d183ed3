/*
 * Holds a nullable technical cost amount with its text description.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewTechnicalCost
    {
        public decimal? Cost { get; set; }
        public string Description { get; set; }
    }
}
