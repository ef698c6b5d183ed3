/*
 * Data contract linking one line of a ledger transaction, by transaction id and int line number,
 * to its text and a nested CloudDocumentSearchResponse serialized within it.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;
    using EvraTo.Contracts.Custom.Document;


    [DataContract]
    public class GltransactionLineLevelDocument
    {
        [DataMember]
        public string GeneralLedgerTransactionId { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public CloudDocumentSearchResponse CloudDocumentDetail { get; set; }

    }
}
