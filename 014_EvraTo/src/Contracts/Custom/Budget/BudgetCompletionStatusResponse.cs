namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCompletionStatusResponse
    {
        public string BdgCompletionStatus { get; set; }
        public string OperationalAccountId { get; set; }
        public string NodeType { get; set; }
    }
}
