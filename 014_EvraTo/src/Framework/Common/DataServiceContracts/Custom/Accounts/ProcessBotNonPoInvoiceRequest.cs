/*
 * Request and response shapes for ProcessBotNonPoInvoice. The request carries invoice headers and
 * a file name. The response returns a request ID and ProcessBotNonPoInvoiceList entries, each
 * holding error strings for one company, supplier and invoice number.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class ProcessBotNonPoInvoiceList
    {  
        public string AccountingCompanyId { get; set; }
        public string SupplierId { get; set; } 
        public string InvoiceNumber { get; set; }
        public List<string> ErrorList { get; set; } 
    }
    public class ProcessBotNonPoInvoiceRequest
    {
        public List<InvoiceHeaderEditEntityResponse> InvHeaderList { get; set; }
        public string FileName { get; set; }
    }

    public class ProcessBotNonPoInvoiceResponse
    {
        public List<ProcessBotNonPoInvoiceList> InvoiceErrorList { get; set; }
        public string RequestId { get; set; }
    }
}
