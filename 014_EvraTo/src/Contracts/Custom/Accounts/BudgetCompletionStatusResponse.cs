namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetCompletionStatusResponse
    {
        public string BdgCompletionStatus { get; set; }
        public string OperationalAccountId { get; set; }
    }
}
