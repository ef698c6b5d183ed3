/*
 * Groups the inputs used together for an awaiting-approval journal: accounting company preview and
 * details, voucher number and creator, and flags for consolidated general-ledger view and view
 * mode.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class AwaitingApprovalJournalParameterDetails
    {
        public AccountingCompanyPreview AccCompPreview { get; set; }

        public AccCompanyDetail AccoutingCompanyDetails { get; set; }

        public string VoucherNo { get; set;}

        public string VoucherCreatorId { get; set; }

        public bool IsConsolidatedGLView { get; set; }

        /// <summary>
        /// Nullable, so null leaves the journal type unset.
        /// </summary>
        public JournalType? EntryType { get; set; }

        public bool IsViewMode { get; set; }
    }
}
