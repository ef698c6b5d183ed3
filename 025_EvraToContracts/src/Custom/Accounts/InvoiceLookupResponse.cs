/*
 * Returns one invoice found by a lookup, with its company, invoice and voucher numbers, supplier,
 * amount, currency, payment details and status. Each [DataMember] property is serialized by its
 * name.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceLookupResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string SupplierId { get; set; }

        /// <summary>
        /// InvoiceAmount is not nullable, so it defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public string InvoiceCurrency { get; set; }

        [DataMember]
        public string InvoiceHeaderId { get; set; }

        /// <summary>
        /// InvoiceStatusCode is an enum written by its member name. InvoiceStatusCodeId below is a
        /// separate string, and nothing in the contract ties the two together.
        /// </summary>
        [DataMember]
        public InvoiceStatus InvoiceStatusCode { get; set; }

        [DataMember]
        public string InvoicePaymentType { get; set; }

        [DataMember]
        public string InvoicePaymentMethod { get; set; }

        [DataMember]
        public string InvoiceStatusCodeId { get; set; }
    }
}
