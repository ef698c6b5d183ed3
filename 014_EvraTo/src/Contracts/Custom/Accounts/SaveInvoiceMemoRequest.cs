/*
 * Memo to save with its email parameters, the id of the memo it replies to, and flags for crew
 * accounts payable and entity sales.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class SaveInvoiceMemoRequest
    {
        public InvoiceMemo InvoiceMemoToSave { get; set; }
        public MemoEmailParameters EmailParameters { get; set; }
        public string RepliedToMemoId { get; set; }
        public bool IsForCrewAccountsPayable { get; set; }
        public bool IsForEntitySales { get; set; }
    }
}
