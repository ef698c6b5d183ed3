namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewItem
    {
        public string BdgCompletionStatus { get; set; }
    }
}
