/*
 * Describes a transaction type by id, PsnId, name and description, with a message, an interlinked
 * account id and a payroll-client mapping flag that defaults to false.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class TransactionTypeDetail
    {
        public string TransactionTypeId { get; set; }
        public string PsnId { get; set; }
        public string TransactionTypeName { get; set; }
        public string TransactionTypeDescription { get; set; }
        public string Message { get; set; }
        public string InterlinkedTransactionAccountId { get; set; }
        public bool IsMappedToPayrollClient { get; set; }
    }
}
