/*
 * Pairs an invoice footer id with its name as a serializable data contract for vessel sales
 * invoices.
 */
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselSalesInvoiceFooterType
    {
        [DataMember]
        public string InvoiceFooterId { get; set; }

        [DataMember]
        public string InvoiceFooterName { get; set; }
    }
}
