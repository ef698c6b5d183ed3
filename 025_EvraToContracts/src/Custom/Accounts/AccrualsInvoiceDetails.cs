/*
 * Identifies one invoice for accrual lookup by company id, voucher number and invoice id.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccrualsInvoiceDetails
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string VoucherNo { get; set; }

        [DataMember]
        public string InvoiceId { get; set; }
    }
}
