using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Ledger.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Ledger.Model
{
    /// <summary>
    /// What a screen hands the ledger when it opens a voucher or ledger there: the accounting
    /// company, the voucher, the kind of entry and the screen it is opened from. The ledger module
    /// itself was not shipped.
    /// </summary>
    public class LedgerCustomEntity
    {
        public AccCompanyDetail AccoutingCompanyDetails { get; set; }

        public AccountingCompanyPreview AccCompPreview { get; set; }

        public string VoucherNo { get; set; }

        public MainGridMenu CallingView { get; set; }

        public JournalType EntryType { get; set; }

        public bool IsConsolidatedGLView { get; set; }

        public bool EnableEdit { get; set; }
    }
}
