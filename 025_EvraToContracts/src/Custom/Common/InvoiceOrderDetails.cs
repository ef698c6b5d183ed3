/*
 * Carries one purchase order together with an invoice raised against it as a WCF data contract. It
 * pairs order-side values (number, title, supplier, currency, PO, freight and packaging amounts)
 * with invoice-side values (number, supplier, currency, total cost, document ids) and a list of
 * per-line details. Only members marked DataMember travel in the serialized message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class InvoiceOrderDetails
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string OrderTitle { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string OrderCurrency { get; set; }
        [DataMember]
        public decimal POAmount { get; set; }
        [DataMember]
        public decimal OrderFreightAmount { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public string InvoiceSupplier { get; set; }
        [DataMember]
        public string InvoiceCurrency { get; set; }
        [DataMember]
        public decimal InvoiceTotalCost { get; set; }
        [DataMember]
        public string InvoiceDocumentId { get; set; }
        /// <summary>
        /// Null until assigned; nothing in this class creates the list, so it must be set before
        /// lines are added.
        /// </summary>
        [DataMember]
        public List<InvoiceOrderLineDetails> InvoiceOrderLines { get; set; }
        [DataMember]
        public string Project { get; set; }
        [DataMember]
        public decimal OrderPackagingAmount { get; set; }
        /// <summary>
        /// Nullable, so it can be left unset as well as being true or false.
        /// </summary>
        [DataMember]
        public bool? IsProformaInv { get; set; }
        [DataMember]
        public string InvoiceDocEttId { get; set; }
    }
}
