using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Class to fetch memo to send to recipient
    /// </summary>
    public class GetAccCompanyMemoRecipientRequest
    {
        /// <summary>
        /// Accounting Company id
        /// </summary>
        public string AccountingCompanyID { get; set; }

        /// <summary>
        /// Recipient Type - AX, Chart, Sales Invoice
        /// </summary>
        public MemoRecipientType Recipient { get; set; }
    }
}
