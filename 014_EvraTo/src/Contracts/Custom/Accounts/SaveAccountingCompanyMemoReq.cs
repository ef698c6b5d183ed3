/*
 * Pairs the memo detail to save with the accompanying memo request object.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class SaveAccountingCompanyMemoReq
    {
        public AccountingCompanyMemoDetail MemoToSave { get; set; }
        public AccountingCompanyMemoRequest Request { get; set; }
    }
}
