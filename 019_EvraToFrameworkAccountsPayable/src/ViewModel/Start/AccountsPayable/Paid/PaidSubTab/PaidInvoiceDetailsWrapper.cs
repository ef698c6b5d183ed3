/*
 * Wraps one paid payment-run detail row for a grid, adding selection tracking, display flags
 * derived from the wrapped Entity, and a callout that loads the account lines behind the row's
 * voucher. The owner passes a selection callback and an entity-versus-vessel flag to the
 * constructor. IsSelected changes report through that callback, and the flag decides both whether
 * the cell link shows and which ledger the account command navigates to. GetLineDetailsList stamps
 * each loaded line with the voucher number, and NavigateToAccountsTransaction later reads it back.
 * Cleanup releases the callouts, command and callback before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource.DataTemplates;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    public class PaidInvoiceDetailsWrapper : PaymentRunDetailViewModel, ICellLinkTemplate
    {
        /// <summary>
        /// Keyed by this wrapper itself; only the parameterised constructor creates it, so it stays
        /// null when the parameterless constructor is used.
        /// </summary>
        private Common.Module.CalloutViewModel<PaidInvoiceDetailsWrapper, List<Lookup>> _accountDetails;
        private bool _isSelected;
        private Action<PaidInvoiceDetailsWrapper> _selectionChanged;
        private bool _isForEntity;

        public Common.Module.CalloutViewModel<PaidInvoiceDetailsWrapper, List<Lookup>> AccountDetails
        {
            get
            {
                return _accountDetails;
            }

            set
            {
                Set(() => AccountDetails, ref _accountDetails, value);
            }
        }

        public string AccountNumberLocal
        {
            get
            {
                // Exactly one account shows its number and zero shows nothing; any other count, or
                // a null Entity, shows "<Multiple>". For example, a count of 3 shows "<Multiple>".
                if (Entity != null && Entity.AccountNumberCount == 1)
                    return Entity.AccountNumber;
                else if (Entity != null && Entity.AccountNumberCount == 0)
                    return null;
                else
                    return "<Multiple>";
            }
        }

        public bool CanShowLink
        {
            get
            {
                // Shows only for a non-null Entity on a wrapper not built for an entity. Then it
                // needs an AstId equal to the GL or ProvEstimate key, or an InhOrigin of "P".
                // Because && binds tighter than ||, the InhOrigin test stands as its own
                // alternative.
                return Entity != null && !_isForEntity
                    ? Entity.AstId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountsSourceType.GL) ||
                    Entity.AstId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountsSourceType.ProvEstimate) ||
                    Entity != null && Entity.InhOrigin == "P"
                    : false;
            }
        }

        public Common.Module.CalloutViewModel<string, AccountsPayableInvoiceViewModel> MatchedInvoiceDetail { get; private set; }

        public Common.Module.CalloutViewModel<string, CompanyEntityDetails> SupplierDetail { get; private set; }

        public bool SelectionBeforeFilter { get; set; }

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // A selection remembered from before a filter forces true once. For example, with
                // SelectionBeforeFilter true, assigning false still stores true. The flag is then
                // cleared, so it affects a single assignment only.
                value = value || SelectionBeforeFilter;
                SelectionBeforeFilter = false;
                // The callback fires only when Set reports a real change, so assigning the same
                // value twice notifies once.
                if (this.Set(() => this.IsSelected, ref this._isSelected, value))
                    OnSelectionChanged();
            }
        }

        private string _payeeTypeDescription;
        public string PayeeTypeDescription
        {
            get
            {
                return this._payeeTypeDescription;
            }
            set
            {
                this.Set(() => this.PayeeTypeDescription, ref this._payeeTypeDescription, value);
            }
        }

        private string _payeeTypeKey;
        public string PayeeTypeKey
        {
            get
            {
                return this._payeeTypeKey;
            }
            set
            {
                this.Set(() => this.PayeeTypeKey, ref this._payeeTypeKey, value);
            }
        }

        private bool _isNavigateToVesselGeneralLedger;
        public bool IsNavigateToVesselGeneralLedger
        {
            get
            {
                return this._isNavigateToVesselGeneralLedger;
            }
            set
            {
                this.Set(() => this.IsNavigateToVesselGeneralLedger, ref this._isNavigateToVesselGeneralLedger, value);
            }
        }
        public string IsDocumentId
        {
            get
            {
                // A null Entity falls to the else branch, so a missing entity reads as having a
                // document. The same holds for the three flags below.
                if (Entity != null && string.IsNullOrEmpty(Entity.DocumentId))
                    return string.Empty;
                else
                    return "Y";
            }
        }
        public string IsDocumentIdVisible
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.DocumentId))
                    return "No";
                else
                    return "Yes";
            }
        }
        public string IsRemitanceAdvice
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                    return string.Empty;
                else
                    return "Y";
            }
        }
        public string IsRemitanceAdviceVisible
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                    return "No";
                else
                    return "Yes";
            }
        }
        private RelayCommand<Lookup> _navigateToAccountTransactionCommand;
        public RelayCommand<Lookup> NavigateToAccountTransactionCommand
        {
            get
            {
                // Created on first access and then reused. Cleanup nulls the field, so a later
                // access builds a new command.
                return _navigateToAccountTransactionCommand ?? (_navigateToAccountTransactionCommand
                    = new RelayCommand<Lookup>(NavigateToAccountsTransaction));
            }
        }

        /// <summary>
        /// Leaves the callback, the entity flag and AccountDetails unset.
        /// </summary>
        public PaidInvoiceDetailsWrapper()
        {
        }

        public PaidInvoiceDetailsWrapper(EvraTo.Framework.Common.Services.INavigationContext navigationContext, EvraTo.DataServices.Shared.Contracts.Accounts.PaymentRunDetail entity, Action<PaidInvoiceDetailsWrapper> selectionChanged, bool isForEntity)
            : base(entity, navigationContext)
        {
            _selectionChanged = selectionChanged;
            _isForEntity = isForEntity;
            AccountDetails = new Common.Module.CalloutViewModel<PaidInvoiceDetailsWrapper, List<Lookup>>(NavigationContext, GetLineDetailsList);
        }

        private async Task<List<Lookup>> GetLineDetailsList(PaidInvoiceDetailsWrapper param, CancellationToken token)
        {
            List<Lookup> result = null;
            // Returns null without calling the service when param is null or the company id or
            // voucher number is empty. param.Entity itself is dereferenced without a check.
            if (param != null && (!string.IsNullOrEmpty(param.Entity.AccountingCompanyId) && !string.IsNullOrEmpty(param.Entity.VoucherNumber)))
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyId, param.Entity.VoucherNumber, token);
                // The voucher number goes into LongDescription because
                // NavigateToAccountsTransaction passes that field on as "VoucherNumber".
                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }
            return result;
        }
        private void NavigateToAccountsTransaction(Lookup selectedInvoiceDetails)
        {
            // Any line without a non-empty Identifier is ignored, so no navigation happens for it.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Identifier != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier))
            {
                // The account, voucher and description come from the chosen lookup line, while the
                // company and posted date come from this row's Entity.
                var selectedParams = new Dictionary<string, object>
                {
                    { "AccountNumber" , selectedInvoiceDetails.Identifier },
                    { "CoyId", Entity.AccountingCompanyId },
                    { "VoucherNumber",selectedInvoiceDetails.LongDescription },
                    { "IsFromAP", true },
                    { "Description", selectedInvoiceDetails.Description },
                    { "PostedDate", Entity.DatePosted }
                };
                // Wrappers built for an entity open the entity account ledger; all others open the
                // vessel account ledger.
                if (!_isForEntity)
                    VMService.ModuleNavigationService.Ledger.TransactionVesselAccountLedgerNavigation(selectedParams);
                else
                    VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(selectedParams);
            }
        }

        private void OnSelectionChanged()
        {
            if (_selectionChanged != null)
                _selectionChanged(this);
        }

        /// <summary>
        /// Loads the invoice header by id and wraps it with this row's navigation context. It
        /// returns null when the service finds no invoice.
        /// </summary>
        private async Task<AccountsPayableInvoiceViewModel> GetMatchedInvoiceDetails(string invoiceHeaderId, CancellationToken token)
        {
            var invoice = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByInvoiceId(invoiceHeaderId, token);
            if (invoice != null)
            {
                return new AccountsPayableInvoiceViewModel(invoice, NavigationContext);
            }
            return null;
        }

        /// <summary>
        /// Each callout is cleaned before its reference is dropped. Nulling the selection callback
        /// keeps this row from reaching back into its owner after disposal.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountDetails != null)
            {
                _accountDetails.Cleanup();
                _accountDetails = null;
            }

            if (MatchedInvoiceDetail != null)
            {
                MatchedInvoiceDetail.Cleanup();
                MatchedInvoiceDetail = null;
            }

            if (SupplierDetail != null)
            {
                SupplierDetail.Cleanup();
                SupplierDetail = null;
            }

            _navigateToAccountTransactionCommand = null;
            _selectionChanged = null;

            base.Cleanup();
        }
    }
}
