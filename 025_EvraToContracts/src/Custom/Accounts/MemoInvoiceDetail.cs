/*
 * Gives the company, status code, customer, voucher, invoice number and beneficiary of an invoice
 * shown with a memo.
 */
#region References
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class MemoInvoiceDetail
    {
        #region Properties
        [DataMember]
        public string CoyId { get; set; }

        /// <summary>
        /// StatusCode is a non-nullable int, so it reads 0 when not set, unlike the nullable code
        /// in InvoiceLedgerStatusCode.
        /// </summary>
        [DataMember]
        public int StatusCode { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string BeneficiaryName { get; set; }
        #endregion
    }
}
