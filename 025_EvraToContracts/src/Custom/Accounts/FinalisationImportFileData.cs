/*
 * Data contract reporting one imported file: the bank and file name, separate names for the
 * processing, processed and failed stages, two statement counts, an outcome flag with a single
 * message for both outcomes, and the accounting company.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FinalisationImportFileData
    {
        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string ProcessingFileName { get; set; }

        [DataMember]
        public string ProcessedFileName { get; set; }

        [DataMember]
        public string FailedFileName { get; set; }

        /// <summary>
        /// Plain int, so an absent count deserializes as 0.
        /// </summary>
        [DataMember]
        public int TotalStatementFound { get; set; }

        [DataMember]
        public int MatchingStatementFound { get; set; }

        [DataMember]
        public bool IsSuccess { get; set; }

        [DataMember]
        public string SuccessFailureMessage { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }
    }
}
