namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetCrewItem
    {
        public string BdgCompletionStatus { get; set; }
    }
}
