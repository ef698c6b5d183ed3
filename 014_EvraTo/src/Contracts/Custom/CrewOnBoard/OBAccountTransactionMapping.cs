/*
 * Maps a transaction type to an account type and a PsnId, with names, a description, a sort order,
 * and receipt and deleted flags.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBAccountTransactionMapping
    {
        public string AccountTypeId { get; set; }
        public string TransactionTypeId { get; set; }
        public string PsnId { get; set; }
        public string PsnName { get; set; }
        public string TransactionTypDescription { get; set; }
        /// <summary>
        /// SortOrder is a string, so sorting by it is textual: with ordinal comparison "10" comes
        /// before "9".
        /// </summary>
        public string SortOrder { get; set; }
        public bool? IsReceipt { get; set; }
        public string AccountType { get; set; }
        public string TransactionType { get; set; }
        public string Oam_Id { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
