/*
 * Shows one consolidated accounting company in accounts payable as five invoice-stage tabs,
 * together with header dates, currency, quick links and an actions menu. Refresh takes the
 * selected company wrapper and loads the company's payable settings onto both this object and the
 * wrapper. It then loads the on-hold and prepayment counts and, when the wrapper carries a
 * voucher, looks that voucher up to choose which tab opens. Last, it loads the company details,
 * rebuilds the quick links and re-evaluates the commands and the menu. Invoice action messages
 * from the messenger re-run Refresh with the current Parameter, and Cleanup disposes the tabs and
 * unregisters the handler.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPaymentConsolidated;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselQuickLinks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsolidated
{
    public class AccountsPayableConsolidatedStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Wrapper from the last non-null Refresh parameter. Refresh writes the fetched company
        /// data back into it and reads the voucher and child-company fields from it; a null
        /// parameter leaves it unchanged.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel viewModel;

        #region Fields

        private AvailableForPostingConsolidated.AvailableForPostingTabNSViewModel _accountsPayableTab;
        private SelectionForPaymentTabNSViewModel _selectForPaymentTab;
        private ConfirmPaymentTabNSViewModel _confirmPaymentTab;
        private AwaitingFinalisationTabNSViewModel _awaitingFinalisationTab;
        private PaidTabNSViewModel _paidTab;
        private string _functionalCurrency;
        private DateTime? _purchaseLedgerCutoffDate;
        private DateTime? _vesselManagementStartDate;
        /// <summary>
        /// Set by Refresh from GetAPHeaderInvCount. It is the only gate for
        /// DeferredInvoicesCommand, which stays disabled at zero.
        /// </summary>
        private int _deferredInvoicesCount;
        /// <summary>
        /// Set alongside the deferred count, and gates PrePaymentInvoicesCommand the same way.
        /// </summary>
        private int _prePaymentInvoiceCount;

        #endregion

        #region Properties
        public string FunctionalCurrency
        {
            get
            {
                return _functionalCurrency;
            }

            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        public DateTime? PurchaseLedgerCutoffDate
        {
            get
            {
                return _purchaseLedgerCutoffDate;
            }

            set
            {
                Set(() => PurchaseLedgerCutoffDate, ref _purchaseLedgerCutoffDate, value);
            }
        }

        public DateTime? VesselManagementStartDate
        {
            get
            {
                return _vesselManagementStartDate;
            }

            set
            {
                Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value);
            }
        }

        public int DeferredInvoicesCount
        {
            get
            {
                return _deferredInvoicesCount;
            }

            set
            {
                Set(() => DeferredInvoicesCount, ref _deferredInvoicesCount, value);
            }
        }

        public int PrePaymentInvoiceCount
        {
            get
            {
                return _prePaymentInvoiceCount;
            }

            set
            {
                Set(() => PrePaymentInvoiceCount, ref _prePaymentInvoiceCount, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        /// <summary>
        /// Company used for the voucher lookup and for ShowCoyDetails. Refresh replaces it with the
        /// wrapper's ChildCoyId when a voucher from a child company is selected.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Built on first read from GetAllActions. RaiseCommandChanges clears the backing field so
        /// the next read rebuilds the list and re-checks the security permission.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));
            }
        }

        private VesselQuickLinksViewModel _quickLinks;

        public VesselQuickLinksViewModel QuickLinks
        {
            get
            {
                return _quickLinks;
            }

            set
            {
                Set(() => QuickLinks, ref _quickLinks, value);
            }
        }

        private RelayCommand _navigateVesselCommand;
        private RelayCommand _deferredInvoicesCommand;
        private RelayCommand _prePaymentInvoicesCommand;

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        public RelayCommand DeferredInvoicesCommand
        {
            get
            {
                // CanExecute reads DeferredInvoicesCount, so bound controls only see a new count
                // after RaiseCommandChanges calls RaiseCanExecuteChanged.
                return _deferredInvoicesCommand ?? (_deferredInvoicesCommand = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices));
            }
        }

        public RelayCommand PrePaymentInvoicesCommand
        {
            get
            {
                return _prePaymentInvoicesCommand ?? (_prePaymentInvoicesCommand = new RelayCommand(GetPrepaymentInvoices, CanGetPrepaymentInvoices));
            }
        }

        #endregion
        /// <summary>
        /// Design-time constructor that uses a design navigation context; unlike the other
        /// constructor it registers no messenger handler.
        /// </summary>
        public AccountsPayableConsolidatedStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }

        public AccountsPayableConsolidatedStartItemViewModel(INavigationContext context) : base(context)
        {
            // Cleanup unregisters this same handler, so the pair must stay matched.
            Messenger.Default.Register<InvoiceCommentFunctionality>(this, RefreshAfterActions);
        }

        /// <summary>
        /// "Payments On Hold" is always present. The download item is added only when the module
        /// security key grants permission, and it gets a new command each time the list is built.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            var menuActions = new List<MenuItem>();

            menuActions.Add(new MenuItem()
            {
                Command = DeferredInvoicesCommand,
                Label = "Payments On Hold",
                Icon = "InvoiceGeometry",
                DisplaySize = DisplaySize.TextWithIcon
            });

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "8FC731CD-627A-460E-ACE6-B1E354D1D7D4").Permission)
                menuActions.Add(new MenuItem()
                {
                    Command = new RelayCommand(DownloadPaymentFile),
                    Label = "Download Payment File",
                    Icon = "PrintGeometry"

                });

            return menuActions;
        }

        private void DownloadPaymentFile()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToDownloadPaymentFileDialog(NavigationContext, false, true);
        }

        private void GetDeferredInvoices()
        {
            // Repeats the CanExecute test and also requires Parameter to be a company wrapper, so
            // an executed command with neither does nothing.
            var wrapperVM = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (DeferredInvoicesCount > 0 && wrapperVM != null)
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePaymentsNS(wrapperVM.AccountingCompanyId, true);
        }

        private bool CanGetDeferredInvoices()
        {
            if (DeferredInvoicesCount > 0)
            {
                return true;
            }
            return false;
        }

        private bool CanGetPrepaymentInvoices()
        {
            if (PrePaymentInvoiceCount > 0)
            {
                return true;
            }
            return false;
        }

        private void GetPrepaymentInvoices()
        {
            var wrapperVM = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (PrePaymentInvoiceCount > 0 && wrapperVM != null)
                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoicesNS(wrapperVM.AccountingCompanyId);
        }

        private void NavigateVessel()
        {
            // Navigates only when Parameter is a company wrapper with a non-null VesselId.
            var wrapperVM = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (wrapperVM != null && wrapperVM.VesselId != null)
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(wrapperVM.VesselId);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // Select-for-payment is the tab selected at first, even though available-for-posting
            // comes first in the collection.
            _selectForPaymentTab = new SelectionForPaymentTabNSViewModel(NavigationContext, VesselEntityType.ConsolidatedUnit) { IsSelected = true };
            _accountsPayableTab = new AvailableForPostingConsolidated.AvailableForPostingTabNSViewModel(NavigationContext, VesselEntityType.ConsolidatedUnit);
            _confirmPaymentTab = new ConfirmPaymentTabNSViewModel(NavigationContext, VesselEntityType.ConsolidatedUnit);
            _awaitingFinalisationTab = new AwaitingFinalisationTabNSViewModel(NavigationContext);
            _paidTab = new PaidTabNSViewModel(NavigationContext);

            // In design mode a parameterless paid tab takes _paidTab's place in the collection,
            // while _paidTab itself is still created.
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, _accountsPayableTab, _selectForPaymentTab, _confirmPaymentTab, _awaitingFinalisationTab, new PaidTabNSViewModel());
            }
            return new TabCollectionViewModel(NavigationContext, _accountsPayableTab, _selectForPaymentTab, _confirmPaymentTab, _awaitingFinalisationTab, _paidTab);
        }



        /// <summary>
        /// Steps run strictly in order across each await: company info, settings, counts, voucher
        /// lookup, tab choice, company details, quick links, base refresh, command refresh. As an
        /// async void method it cannot be awaited, so callers continue before loading finishes.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            string voucher = null;
            InvoiceLookupResponse serviceResponse = null;
            // A non-null parameter that is not a wrapper sets viewModel to null, which skips all
            // loading below.
            if (parameter != null)
            {
                viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
            }

            if (parameter != null && viewModel != null && viewModel.Entity != null)
            {
                _accountingCompanyId = viewModel.AccountingCompanyId;
                await viewModel.GetAccountCompanyAdditionalInfo();


                // One new token is shared by the settings call and the count call below. Each call
                // catches cancellation on its own, so RemoveIsBusy is still reached.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var result = await VMService
                        .DataService
                        .AccountsServiceCoreAPI
                        .GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest()
                        {
                            AccountingCompanyId = viewModel.Entity.AccountingCompanyId

                        }, cancelToken);

                    // On a null result the properties keep whatever values they had before.
                    if (result != null)
                    {
                        FunctionalCurrency = result.FunctionalCurrency;
                        PurchaseLedgerCutoffDate = result.PurchaseLedgerCutOffDate;
                        VesselManagementStartDate = result.VesselManagementStartDate;

                        // Mirrors the loaded values onto the wrapper. The backing fields are read
                        // here because the properties were just set from the same result.
                        viewModel.FunctionalCurrency = FunctionalCurrency;
                        viewModel.PurchaseLedgerCutOffDate = _purchaseLedgerCutoffDate;
                        viewModel.VesselManagementStartDate = _vesselManagementStartDate;
                        viewModel.FinancialYearStart = result.FinancialYearStartDate;
                        viewModel.FinancialYearEnd = result.FinancialYearEndDate;
                        viewModel.LastPOAccrualDate = result.LastPOAccrual;
                        viewModel.AccLastCrwTAccrual = result.LastCrwTAccrual;
                        viewModel.AccLastCrwWAccrual = result.LastCrwWAccrual;
                        viewModel.AccLastCashAccrual = result.LastCashAccrual;
                        viewModel.AccLastDisbAccrual = result.LastDisbAccrual;

                        viewModel.AccLastSDryAccrual = result.LastSDryAccrual;
                        viewModel.AccLastInvAccrual = result.LastInvAccrual;

                        // The type is always set to consolidated unit, whatever the service
                        // returns.
                        viewModel.AccountingCompanyType = EnumsHelper.GetKeyValue(AccountingCompanyType.ConsolidatedUnit);
                    }
                }

                catch (OperationCanceledException)
                {
                }
                // A separate try, so a cancelled settings call does not skip the count request.
                try
                {
                    var result = await VMService.DataService.SSFinanceAPI.GetAPHeaderInvCount(viewModel.Entity.AccountingCompanyId, cancelToken);
                    if (result != null)
                    {
                        DeferredInvoicesCount = result.DeferredinvoicesCount;
                        PrePaymentInvoiceCount = result.PrePaymentInvoicesCount;
                    }

                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();

                // When both ChildCoyId and SelectedVoucher are non-blank, the lookup targets the
                // child company. For example, ChildCoyId "C2" and SelectedVoucher "V9" query CoyId
                // "C2" with Voucher "V9", and "C2" is also later passed to ShowCoyDetails.
                // Otherwise VoucherNumber is used with the wrapper's own company.
                if (viewModel.VoucherNumber != null || viewModel.SelectedVoucher != null)
                {
                    if (!string.IsNullOrWhiteSpace(viewModel.ChildCoyId) && !string.IsNullOrWhiteSpace(viewModel.SelectedVoucher))
                    {
                        _accountingCompanyId = viewModel.ChildCoyId;
                        voucher = viewModel.SelectedVoucher;
                    }
                    else
                    {
                        voucher = viewModel.VoucherNumber;
                    }
                    // Clearing VoucherNumber means a later Refresh on the same wrapper does not
                    // repeat this jump. SelectedVoucher and ChildCoyId are left as they are.
                    viewModel.VoucherNumber = null;
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        serviceResponse =
                            await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByCoyVoucher(new GetInvoiceHeaderByCoyVoucherRequest()
                            {
                                CoyId = _accountingCompanyId,
                                Voucher = voucher
                            }, token);
                    }
                    catch (OperationCanceledException) { }
                }
            }


            // Maps the voucher's status to a tab. ToBePosted and PostedPendingApproval pass the
            // voucher string. InvoiceRequested and InvoiceConfirmed pass a placeholder invoice
            // carrying only the payment method and type. Paid just selects its tab, and any other
            // status leaves the selection unchanged.
            if (voucher != null && serviceResponse != null && _accountsPayableTab != null)
            {
                if (serviceResponse.InvoiceStatusCode == InvoiceStatus.ToBePosted)
                {
                    _accountsPayableTab.IsSelected = true;
                    _accountsPayableTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.PostedPendingApproval)
                {
                    _selectForPaymentTab.IsSelected = true;
                    _selectForPaymentTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.InvoiceRequested)
                {
                    _confirmPaymentTab.IsSelected = true;
                    _confirmPaymentTab.DefaultSelectedInvoice = new AccountsPayableInvoice();
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentMethod = serviceResponse.InvoicePaymentMethod;
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentType = serviceResponse.InvoicePaymentType;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.InvoiceConfirmed)
                {
                    _awaitingFinalisationTab.IsSelected = true;
                    _awaitingFinalisationTab.SelectedInvoice = new AccountsPayableInvoice();
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = serviceResponse.InvoicePaymentMethod;
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = serviceResponse.InvoicePaymentType;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.Paid)
                {
                    _paidTab.IsSelected = true;
                }
            }

            if (parameter != null)
            {
                // Runs after the voucher mapping, so an electronic batch return always ends on
                // awaiting finalisation with bank transfer and cleared. The flag is reset so this
                // happens only once per set.
                if (viewModel != null && viewModel.IsFromElectronicPaymentBatchProcess && _awaitingFinalisationTab != null)
                {
                    _awaitingFinalisationTab.IsSelected = true;
                    _awaitingFinalisationTab.SelectedInvoice = new AccountsPayableInvoice();
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = EnumsHelper.GetKeyValue(AccountsPaymentMethod.BankTransfer);
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Cleared);
                    viewModel.IsFromElectronicPaymentBatchProcess = false;
                }
            }

            // Can run even when parameter is null, using the id and wrapper kept from an earlier
            // Refresh.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                if (viewModel != null)
                {
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    await viewModel.ShowCoyDetails(_accountingCompanyId, cancelToken);
                }
            }

            // A new quick-links instance is created and refreshed on every call.
            QuickLinks = new VesselQuickLinksViewModel();

            QuickLinks.Refresh();

            // The base receives the wrapper when a parameter was given, or null otherwise.
            base.Refresh(parameter != null ? viewModel : null);
            // Runs last so the CanExecute checks see the counts just loaded.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reading each property creates its value if it does not exist yet. For Actions, the field
        /// is then cleared and a change is raised, so the binding rebuilds the menu and
        /// re-evaluates permissions.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (DeferredInvoicesCommand != null)
            {
                DeferredInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (PrePaymentInvoicesCommand != null)
            {
                PrePaymentInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (Actions != null)
            {
                _actions = null;
                RaisePropertyChanged(() => Actions);
            }
        }

        private void RefreshAfterActions(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            // Only these five invoice actions trigger a reload, and only once Parameter has been
            // set.
            if (Parameter != null && (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold ||
                invoicePaymentStatus == InvoiceCommentFunctionality.Release || invoicePaymentStatus == InvoiceCommentFunctionality.SelectForPayment ||
              invoicePaymentStatus == InvoiceCommentFunctionality.ConfirmPayment || invoicePaymentStatus == InvoiceCommentFunctionality.FinalisePayment))
            {
                Refresh(Parameter);
            }
        }

        public override void Cleanup()
        {
            // Reading Actions here builds the menu if it was never built, and then cleans it up.
            if (Actions != null)
            {
                Actions.Cleanup();
            }
            if (_accountsPayableTab != null)
            {
                _accountsPayableTab.Cleanup();
                _accountsPayableTab = null;
            }
            if (_selectForPaymentTab != null)
            {
                _selectForPaymentTab.Cleanup();
                _selectForPaymentTab = null;
            }
            if (_confirmPaymentTab != null)
            {
                _confirmPaymentTab.Cleanup();
                _confirmPaymentTab = null;
            }
            if (_awaitingFinalisationTab != null)
            {
                _awaitingFinalisationTab.Cleanup();
                _awaitingFinalisationTab = null;
            }
            if (_paidTab != null)
            {
                _paidTab.Cleanup();
                _paidTab = null;
            }
            _navigateVesselCommand = null;
            _deferredInvoicesCommand = null;
            _prePaymentInvoicesCommand = null;
            if (_quickLinks != null)
            {
                _quickLinks.Cleanup();
                _quickLinks = null;
            }
            // Unregistered before base cleanup, so action messages stop re-running Refresh on this
            // instance.
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, RefreshAfterActions);
            base.Cleanup();
        }
    }
}
