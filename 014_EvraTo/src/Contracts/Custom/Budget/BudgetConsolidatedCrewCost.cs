/*
 * Wraps one nullable consolidated crew cost; null stands for no value rather than zero.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetConsolidatedCrewCost
    {
        public decimal? Cost { get; set; }
    }
}
