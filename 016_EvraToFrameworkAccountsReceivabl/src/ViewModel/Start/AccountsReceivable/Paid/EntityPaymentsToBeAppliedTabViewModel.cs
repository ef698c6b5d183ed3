/*
 * Shows one accounting company's paid customers and pay runs in two sub tabs, beside the paid
 * invoice groups of the rows ticked there. Ticking or unticking a row arrives as a Messenger
 * message. AddInvoicesForCustomer or AddInvoicesForPayRun checks that the row is this tab's own
 * and passes a match test and a request to AddInvoiceGroupsAsync. That method drops the row's
 * groups and, if the row is ticked, fetches them again. Refresh, Cancel and a finalise message
 * carrying PaidTabToken all reload the sub tabs and start an empty group list, which also clears
 * the selection the finalise command needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid
{
    /// <summary>
    /// The PAYMENTS TO BE APPLIED tab of an entity company: the company's paid customers and its
    /// pay runs, each in a sub tab, as the vessel companies' PayTabVesselViewModel shows them.
    /// Ticking a customer or a pay run of this tab lists its paid groups; Save finalises the
    /// selected group.
    /// </summary>
    public class EntityPaymentsToBeAppliedTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private INavigationChildCollection _hyperlinkTabs;
        private bool _isViewEditable;
        private PaidCustomerTabEntityViewModel _customerTab;
        private PaidPayRunTabEntityViewModel _payRunTab;
        /// <summary>
        /// Created only by ClearInvoiceGroups, so it stays null until a Refresh with a parameter or
        /// a sub tab's callback runs; AddInvoiceGroupsAsync and Cleanup use this field directly.
        /// </summary>
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoiceGroups;
        private SalesInvoiceDetailViewModel _selectedItem;
        private RelayCommand _finaliseReceivablePaymentCommand;
        private RelayCommand _cancelCommand;

        #region Constructors

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and builds only a customer
        /// sub tab with no arguments, with no pay run tab and no Messenger registration.
        /// </summary>
        public EntityPaymentsToBeAppliedTabViewModel()
            : base(NavigationContext.DesignContext(), "PAYMENTS TO BE APPLIED", false)
        {
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new PaidCustomerTabEntityViewModel()
            });
        }

        /// <summary>
        /// Constructor when initializing as a child tab
        /// </summary>
        public EntityPaymentsToBeAppliedTabViewModel(INavigationContext context, bool isViewEditable, bool isVessel)
            : base(context, "PAYMENTS TO BE APPLIED", true, false)
        {
            IsViewEditable = isViewEditable;
            // Both sub tabs are handed ClearInvoiceGroups, so either one can empty this tab's
            // group list and selection.
            _customerTab = new PaidCustomerTabEntityViewModel(NavigationContext, ClearInvoiceGroups);
            _payRunTab = new PaidPayRunTabEntityViewModel(NavigationContext, ClearInvoiceGroups);
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                _customerTab,
                _payRunTab
            });

            // The rows of every open window send these; AddInvoicesFor... keep to this tab's own.
            Messenger.Default.Register<PaidCustomerSearchResponseViewModel>(this, AddInvoicesForCustomer);
            Messenger.Default.Register<PaidInvoicePayRunResponseViewModel>(this, AddInvoicesForPayRun);
            // Only finalise messages sent with the PaidTabToken token reach ExecuteRefresh; the
            // same type sent with another token or with none is not delivered here.
            Messenger.Default.Register<EntityFinaliseReceivableInvoiceRequestViewModel>(this, "PaidTabToken", ExecuteRefresh);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The customer and pay run sub tabs.
        /// </summary>
        public INavigationChildCollection HyperlinkTabs
        {
            get { return _hyperlinkTabs; }
            set { Set(() => HyperlinkTabs, ref _hyperlinkTabs, value); }
        }

        public bool IsViewEditable
        {
            get { return _isViewEditable; }
            set { Set(() => IsViewEditable, ref _isViewEditable, value); }
        }

        /// <summary>
        /// The paid groups of the ticked customers and pay runs.
        /// </summary>
        public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> InvoiceGroups
        {
            get { return _invoiceGroups; }
            set { Set(() => InvoiceGroups, ref _invoiceGroups, value); }
        }

        public SalesInvoiceDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    // The finalise command's CanExecute tests SelectedItem, so it is re-evaluated
                    // only when the selection really changes.
                    FinaliseReceivablePaymentCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public RelayCommand FinaliseReceivablePaymentCommand
        {
            get { return _finaliseReceivablePaymentCommand ?? (_finaliseReceivablePaymentCommand = new RelayCommand(FinaliseReceivablePayment, () => SelectedItem != null)); }
        }

        public RelayCommand CancelCommand
        {
            // Cancel discards the ticks and groups by reloading the current company through
            // Refresh.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => Refresh(Parameter))); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The sub tabs load the paid customers and pay runs of the selected company.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // A null parameter leaves the sub tabs and the group list as they are, but
            // base.Refresh still runs.
            if (parameter != null)
            {
                HyperlinkTabs.Refresh(parameter.AccountingCompanyId);
                // Groups fetched for the earlier load's ticks no longer match the reloaded rows,
                // so the list restarts empty.
                ClearInvoiceGroups();
            }

            base.Refresh(parameter);
        }

        private void ExecuteRefresh(EntityFinaliseReceivableInvoiceRequestViewModel request)
        {
            Refresh(Parameter);
        }

        private void ClearInvoiceGroups()
        {
            // The old collection is Reset before it is replaced. SelectedItem is cleared first so
            // the finalise command turns off. The fresh collection then goes through the
            // InvoiceGroups setter, which notifies the view.
            if (_invoiceGroups != null)
            {
                _invoiceGroups.Reset();
            }

            SelectedItem = null;
            InvoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(NavigationContext);
        }

        private void AddInvoicesForCustomer(PaidCustomerSearchResponseViewModel customer)
        {
            if (_customerTab.Customers != null && _customerTab.Customers.Contains(customer))
            {
                // A customer's groups are those that match both its CompanyId and its
                // SupplierType, which is also sent to the service as InhApType; the task is not
                // awaited, so the handler returns before the fetch ends.
                var task = AddInvoiceGroupsAsync(x => x.CustomerId == customer.CompanyId && x.CustomerType == customer.SupplierType, customer.IsSelected,
                    new ArInvRequest { AccountingCompanyId = Parameter.AccountingCompanyId, CustomerId = customer.CompanyId, InhApType = customer.SupplierType });
            }
        }

        private void AddInvoicesForPayRun(PaidInvoicePayRunResponseViewModel payRun)
        {
            if (_payRunTab.PayRunList != null && _payRunTab.PayRunList.Contains(payRun))
            {
                // Pay run groups are matched by PayRunNo alone, and the request carries only the
                // company and the pay run number.
                var task = AddInvoiceGroupsAsync(x => x.PayRunNo == payRun.PayRunNo, payRun.IsSelected,
                    new ArInvRequest { AccountingCompanyId = Parameter.AccountingCompanyId, PayrunNumber = payRun.PayRunNo });
            }
        }

        /// <summary>
        /// A ticked row's groups replace any it had; an unticked row's are removed with no call.
        /// </summary>
        private async Task AddInvoiceGroupsAsync(Func<SalesInvoiceDetailViewModel, bool> rowGroups, bool isSelected, ArInvRequest request)
        {
            // Removing first keeps a row's groups from doubling: ticking a customer with 2 groups
            // adds 2, unticking removes those 2 with no service call, and ticking again removes
            // none and adds the 2 fetched anew. ToList copies the matches so the removal does not
            // enumerate the collection it changes.
            _invoiceGroups.RemoveRange(_invoiceGroups.Where(rowGroups).ToList());
            if (isSelected)
            {
                List<SalesLedgerInvoiceDetail> invoicesGroup = null;
                // A cancelled fetch is swallowed and leaves invoicesGroup null, so nothing is
                // added although the row's old groups are already gone; the finally pairs
                // RemoveIsBusy with AddIsBusy on every path.
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    invoicesGroup = await VMService.DataService.AccountsServiceCoreAPI.GetSalePaidPayrunGroupDetByCoy(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or empty result adds nothing; each fetched group is wrapped as a
                // paid-type, non-intercompany row with no selection callback.
                if (invoicesGroup != null && invoicesGroup.Any())
                {
                    _invoiceGroups.AddRange(invoicesGroup.Select(i => new SalesInvoiceDetailViewModel(i, NavigationContext, isPaidType: true, onSelectionChanged: null, isInterCompany: false)));
                }
            }

            // Raised whether or not the row is ticked, so bindings re-read the collection after
            // the removal and any additions.
            RaisePropertyChanged(() => InvoiceGroups);
        }

        /// <summary>
        /// The finalise dialog takes the one selected group as paid.
        /// </summary>
        private void FinaliseReceivablePayment()
        {
            // Passes the one selected group under Invoices, together with the company's id, base
            // currency and general ledger cut-off date from Parameter, and IsPaid true; this tab
            // reloads whenever a finalise message arrives with PaidTabToken.
            VMService.ModuleNavigationService.AccountsReceivable.FinaliseReceivablePaymentEntityDialog(NavigationContext, new Dictionary<string, object>
                {
                    { "Invoices", SelectedItem },
                    { "AccountingCompanyId", Parameter.AccountingCompanyId },
                    { "FunctionalCurrency", Parameter.BaseCurrency },
                    { "GeneralLedgerCutoffDate", Parameter.GeneralLedgerCutOffDate },
                    { "IsPaid", true }
                });
        }

        public override void Cleanup()
        {
            // Unregisters the three handlers with the same token used to register them, so the
            // Messenger stops calling this instance; the group list and the sub tabs are then
            // cleaned up and nulled before the base cleanup runs.
            Messenger.Default.Unregister<PaidCustomerSearchResponseViewModel>(this, AddInvoicesForCustomer);
            Messenger.Default.Unregister<PaidInvoicePayRunResponseViewModel>(this, AddInvoicesForPayRun);
            Messenger.Default.Unregister<EntityFinaliseReceivableInvoiceRequestViewModel>(this, "PaidTabToken", ExecuteRefresh);

            if (_invoiceGroups != null)
            {
                _invoiceGroups.Cleanup();
                _invoiceGroups = null;
            }

            if (_hyperlinkTabs != null)
            {
                _hyperlinkTabs.Cleanup();
                _hyperlinkTabs = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
