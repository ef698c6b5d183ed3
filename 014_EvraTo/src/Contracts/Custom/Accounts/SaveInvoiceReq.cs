/*
 * Edited invoice header entity plus flags for a newly attached document and whether the company
 * rate applies.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class SaveInvoiceReq
    {
        public InvoiceHeaderEntityDetail EditedInvoice { get; set; }
        public bool IsNewDocumentAttached { get; set; }
        public bool IsApplicableForAccCompanyRate { get; set; }
    }
}
