/*
 * Asks for the invoices linked to a credit note voucher within one accounting company, using two
 * plain string keys.
 */
#region References
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    #region LinkedInvoiceRequest
    [DataContract]
    public class LinkedInvoiceRequest
    {
        #region Properties
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string CreditNoteVoucher { get; set; }
        #endregion
    }
    #endregion
}
