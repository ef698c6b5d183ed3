namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetConsolidatedCrewCost
    {
    }
}
