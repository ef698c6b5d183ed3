/*
 * Names the original and new voucher ids within one company, and the document category, for
 * undoing a voucher document copy.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class UndoEntityVoucherCopyDocRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrgiVoucherId { get; set; }
        public string NewVoucherId { get; set; }
        public DocumentCategory DocumentCategory { get; set; }
    }
}
