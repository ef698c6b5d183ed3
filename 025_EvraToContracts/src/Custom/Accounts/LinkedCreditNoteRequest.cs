/*
 * Asks for the credit notes linked to one invoice header, narrowed by company, invoice status and
 * currency.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class LinkedCreditNoteRequest 
    {
        #region Properties
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string InvoiceHeaderId { get; set; }

        /// <summary>
        /// This member is nullable, so leaving it unset means no status was supplied, rather than
        /// the enum's zero value.
        /// </summary>
        [DataMember]
        public InvoiceStatus? InvoiceStatusCode { get; set; }

        [DataMember]
        public string InvoiceCurrency { get; set; }
        #endregion
    }
}
