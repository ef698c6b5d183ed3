/*
 * Pairs an invoice template id with its description as a serializable data contract for vessel
 * sales invoices.
 */
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselSalesInvoiceTemplateType
    {
        [DataMember]
        public string InvoiceTemplateID { get; set; }

        [DataMember]
        public string InvoiceTemplateDescription { get; set; }
    }
}
