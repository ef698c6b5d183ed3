/*
 * Carries a transaction type id and an account type id as strings.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class GetInterlinkedTxDeleteMessageRequest
    {
        public string TransactionTypeId { get; set; }
        public string AccountTypeId { get; set; }
    }
}
