/*
 * Pairs a VesselInvoiceHeaderMemoMain to save with a VesselSalesInvoiceMemoDetail passed as
 * Request.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
    
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CreateVesselSalesInvoiceMemoRequest
    {
        public VesselInvoiceHeaderMemoMain InvoiceMemoToSave { get; set; }
        public VesselSalesInvoiceMemoDetail Request { get; set; }  
    }
}
