/*
 * Wraps one paid payment-run detail row for a pay-run invoice grid. It adds row selection, a
 * summary of the account number, a remittance-advice flag and a lazily loaded callout of the
 * ledger accounts behind the row's voucher. The owning list passes a callback in the constructor,
 * and IsSelected calls it on each real change of selection. GetLineDetailsList feeds the
 * AccountDetails callout and stamps each line with the voucher number, which
 * NavigateToAccountsTransaction later reads back to open the ledger. Cleanup releases the callouts
 * and drops the callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab {
    public class PFPaidInvoiceDetailsWrapper : PaymentRunDetailViewModel {
        #region Private Variables

        /// <summary>
        /// Callout whose loader is GetLineDetailsList. Only the constructor that takes an entity
        /// creates it, so it stays null with the parameterless constructor.
        /// </summary>
        private CalloutViewModel<PFPaidInvoiceDetailsWrapper, List<Lookup>> _accountDetails;
        private bool _isSelected;
        private Action<PFPaidInvoiceDetailsWrapper> _selectionChanged;
        private string _payeeTypeDescription;
        private string _payeeTypeKey;
        #endregion Private Variables

        #region Public Variables

        public CalloutViewModel<PFPaidInvoiceDetailsWrapper, List<Lookup>> AccountDetails {
            get {
                return _accountDetails;
            }
            set {
                Set(() => AccountDetails, ref _accountDetails, value);
            }
        }

        /// <summary>
        /// Collapses the entity's account count into one display value. A count of 1 shows the
        /// number, 0 shows nothing, and any other count, for example 3, shows the fixed
        /// "&lt;Multiple&gt;" marker.
        /// </summary>
        public string AccountNumberLocal {
            get {
                if (Entity.AccountNumberCount == 1) {
                    return Entity.AccountNumber;
                }
                else if (Entity.AccountNumberCount == 0) {
                    return null;
                }
                else {
                    return "<Multiple>"; //as per client requirement AP-91
                }
            }
        }

        public new CalloutViewModel<string, AccountsPayableInvoiceViewModel> MatchedInvoiceDetail {
            get; private set;
        }

        public CalloutViewModel<string, CompanyEntityDetails> SupplierDetail {
            get; private set;
        }

        /// <summary>
        /// The owning list sets this on selected rows when a filter changes, so the next deselect
        /// written to the row is ignored once.
        /// </summary>
        public bool SelectionBeforeFilter {
            get; set;
        } = false;

        public bool IsSelected {
            get {
                return _isSelected;
            }
            // Example: a selected row gets SelectionBeforeFilter = true, then false is written,
            // value becomes true, the flag is cleared and the row stays selected. A second write
            // of false then deselects it. The flag is cleared on every write, so it protects only
            // one assignment.
            set {
                value = value || SelectionBeforeFilter;
                SelectionBeforeFilter = false;

                // Set returns true only when the stored value actually changes, so the owner is
                // notified once per real change and not for repeated writes of the same value.
                if (Set(() => IsSelected, ref _isSelected, value)) {
                    OnSelectionChanged();
                }
            }
        }

        public string PayeeTypeDescription {
            get {
                return _payeeTypeDescription;
            }
            set {
                Set(() => PayeeTypeDescription, ref _payeeTypeDescription, value);
            }
        }

        public string PayeeTypeKey {
            get {
                return _payeeTypeKey;
            }
            set {
                Set(() => PayeeTypeKey, ref _payeeTypeKey, value);
            }
        }

        /// <summary>
        /// Returns "N" only when the entity exists and has no remittance advice document id. Any
        /// document id gives "Y", and so does a null entity.
        /// </summary>
        public string GetBlankTextCopyForRemittanceAdvicePFColumn {
            get {
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId)) {
                    return "N";
                }
                else {
                    return "Y"; ;
                }
            }
        }

        #endregion Public Variables

        #region Command

        private RelayCommand<Lookup> _navigateToAccountTransactionCommand;
        /// <summary>
        /// Created on first access and reused afterwards. Cleanup clears the field, so a later
        /// access builds a new command.
        /// </summary>
        public RelayCommand<Lookup> NavigateToAccountTransactionCommand =>
            (_navigateToAccountTransactionCommand) ?? (_navigateToAccountTransactionCommand = new RelayCommand<Lookup>(NavigateToAccountsTransaction));

        #endregion Command

        /// <summary>
        /// Leaves the callback and AccountDetails unset, so a row built this way never notifies a
        /// list.
        /// </summary>
        public PFPaidInvoiceDetailsWrapper() {

        }

        public PFPaidInvoiceDetailsWrapper(INavigationContext navigationContext, PaymentRunDetail entity, Action<PFPaidInvoiceDetailsWrapper> selectionChanged)
            : base(entity, navigationContext) {
            _selectionChanged = selectionChanged;
            AccountDetails = new CalloutViewModel<PFPaidInvoiceDetailsWrapper, List<Lookup>>(NavigationContext, GetLineDetailsList);
        }

        #region Internal process

        /// <summary>
        /// Returns null without calling the service when the row is missing or either the company
        /// id or the voucher number is empty. Otherwise each returned lookup gets the voucher
        /// number in LongDescription, because NavigateToAccountsTransaction reads the voucher from
        /// the clicked lookup and not from the row.
        /// </summary>
        private async Task<List<Lookup>> GetLineDetailsList(PFPaidInvoiceDetailsWrapper param, CancellationToken token) {
            List<Lookup> result = null;

            if (param != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyId) && !string.IsNullOrEmpty(param.Entity.VoucherNumber)) {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyId, param.Entity.VoucherNumber, token);
                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }

            return result;
        }

        /// <summary>
        /// Acts only for a lookup with a non-empty identifier. The account number comes from the
        /// lookup, the company and posted date from this row's entity, and the voucher from the
        /// LongDescription stamped by GetLineDetailsList.
        /// </summary>
        private void NavigateToAccountsTransaction(Lookup selectedInvoiceDetails) {
            if (selectedInvoiceDetails != null &&
                selectedInvoiceDetails.Identifier != null &&
                !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier)) {
                Dictionary<string, object> data = new Dictionary<string, object>
                {
                    { "AccountNumber", selectedInvoiceDetails.Identifier },
                    { "CoyId", Entity.AccountingCompanyId },
                    { "VoucherNumber", selectedInvoiceDetails.LongDescription },
                    { "IsFromAP", true},
                    { "Description", selectedInvoiceDetails.Description},
                    { "PostedDate", Entity.DatePosted}
                };

                // The dictionary is the whole payload for the ledger navigation, so renaming a key
                // or dropping the IsFromAP flag changes what the ledger side receives.
                VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(data);
            }
        }

        /// <summary>
        /// The callback is null for the parameterless constructor and after Cleanup, so selection
        /// changes made then reach no list.
        /// </summary>
        private void OnSelectionChanged() {
            if (_selectionChanged != null) {
                _selectionChanged.Invoke(this);
            }
        }

        /// <summary>
        /// Turns an invoice header fetched by id into an invoice view model bound to this row's
        /// navigation context. Returns null when the service finds no header.
        /// </summary>
        private async Task<AccountsPayableInvoiceViewModel> GetMatchedInvoiceDetails(string invoiceHeaderId, CancellationToken token) {
            var invoice = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByInvoiceId(invoiceHeaderId, token);
            if (invoice != null) {
                return new AccountsPayableInvoiceViewModel(invoice, NavigationContext);
            }

            return null;
        }

        #endregion Internal process

        /// <summary>
        /// Each callout is cleaned before its reference is dropped. The callback is cleared so a
        /// late selection change cannot reach a cleaned-up list, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup() {
            if (_accountDetails != null) {
                _accountDetails.Cleanup();
                _accountDetails = null;
            }

            if (MatchedInvoiceDetail != null) {
                MatchedInvoiceDetail.Cleanup();
                MatchedInvoiceDetail = null;
            }

            if (SupplierDetail != null) {
                SupplierDetail.Cleanup();
                SupplierDetail = null;
            }

            _navigateToAccountTransactionCommand = null;
            _selectionChanged = null;

            base.Cleanup();
        }
    }
}
