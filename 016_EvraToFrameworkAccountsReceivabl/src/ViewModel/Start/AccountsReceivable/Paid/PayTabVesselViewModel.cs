/*
 * Backs a tab that lists paid accounts-receivable invoices waiting to be applied, and fills its
 * grid in one of three ways: per-customer loads, per-pay-run loads (both started by the two child
 * hyperlink tabs), or a search over invoice numbers picked from a paged lookup. Refresh, given an
 * accounting-company parameter, stores the company id and display name and creates the empty
 * _invoiceGroups that the loaders add to and remove from. Most service calls follow one pattern:
 * take a cancellation token, show the busy indicator, await the call, treat cancellation as no
 * result, then hide the indicator. Finalising needs exactly one selected row and a passed
 * control-account check, and Cancel broadcasts on a messenger token that makes the tab refresh
 * itself. Export copies the grid's bound columns and items into an xlsx workbook under the grid's
 * culture and hands it to the document download service.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid
{
    /// <summary>
    /// The tab's parameter is the selected accounting company, and Refresh reads its id, cut-off
    /// date, base currency and display names.
    /// </summary>
    public class PayTabVesselViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private INavigationChildCollection _hyperlinkTabs;
        /// <summary>
        /// Main grid rows. The loaders often replace or fill the field directly, so they raise the
        /// InvoiceGroups change themselves afterwards.
        /// </summary>
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoiceGroups;
        private SalesInvoiceDetailViewModel _selectedItem;
        private bool _isSearchByInvoiceNumbers;
        private string _invoiceNumberSearchText;
        /// <summary>
        /// Rows for a single pay run, loaded by SetPayRunDetailsAsync through
        /// GetInvoiceDetailsCommand. This list is kept apart from InvoiceGroups.
        /// </summary>
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoiceDetailsList;
        /// <summary>
        /// Invoice numbers chosen for the search. Changes to it re-evaluate SearchCommand and
        /// discard the current lookup suggestions.
        /// </summary>
        private ObservableCollection<InvoiceLookupResponseViewModel> _selectedInvoiceList;
        /// <summary>
        /// Lookup suggestions for the typed search text. Numbers that are already in
        /// SelectedInvoiceList are filtered out of it.
        /// </summary>
        private ObservableCollection<InvoiceLookupResponseViewModel> _invoiceList;
        private bool? _isExpanded;
        private string _exportFileName;
        private bool _isViewEditable;
        private DateTime? _salesLedgerCutOffDate;
        /// <summary>
        /// Chooses between the vessel and entity invoice dialogs, and between the two company
        /// display names used in the export title.
        /// </summary>
        private bool _isVessel;
        /// <summary>
        /// Company id set by Refresh. Pay-run detail requests, AR voucher dialogs and the export
        /// file name use it.
        /// </summary>
        private string _coyId;
        private string _coyIdShortName;
        /// <summary>
        /// Holds the thread culture that SetCulture replaced. It is non-null only between
        /// SetCulture and RestoreCulture.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #region Public Properties

        public INavigationChildCollection HyperlinkTabs
        {
            get { return _hyperlinkTabs; }
            private set
            {
                Set(() => HyperlinkTabs, ref _hyperlinkTabs, value);
            }
        }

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
                    // Re-evaluates the finalise command whenever the bound selection changes.
                    OnSelectedItemChanged();
                }
            }
        }

        public bool IsSearchByInvoiceNumbers
        {
            get { return _isSearchByInvoiceNumbers; }
            set
            {
                if (Set(() => IsSearchByInvoiceNumbers, ref _isSearchByInvoiceNumbers, value))
                {
                    // Turning search mode on cancels any pending load and empties the grid, so
                    // only the result of a later Search is shown.
                    if (value)
                    {
                        ReleaseCurrentCancelationToken();
                        InvoiceGroups = null;
                    }
                    else
                    {
                        // Turning search mode off restores the normal tab state: Refresh resets
                        // the grid and rebuilds an empty group list, and the picked invoice
                        // numbers are dropped.
                        Refresh(Parameter);
                        SelectedInvoiceList.Clear();
                    }
                }
            }
        }


        public string InvoiceNumberSearchText
        {
            get { return _invoiceNumberSearchText; }
            set
            {
                Set(() => InvoiceNumberSearchText, ref _invoiceNumberSearchText, value);
                // A non-blank value starts the lookup without awaiting it, so the setter returns
                // at once and InvoiceList is replaced when the service answers. Reset assigns null
                // here, which does not start a lookup.
                if (!string.IsNullOrWhiteSpace(value))
                    Task.WhenAll(new List<Task>
                        {
                  GetInvoiceLookupList(value)
                 });

            }
        }

        public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> InvoiceDetailsList
        {
            get { return _invoiceDetailsList; }
            set
            {

                Set(() => InvoiceDetailsList, ref _invoiceDetailsList, value);
            }
        }

        public ObservableCollection<InvoiceLookupResponseViewModel> SelectedInvoiceList
        {
            get { return _selectedInvoiceList; }
            set
            {
                Set(() => SelectedInvoiceList, ref _selectedInvoiceList, value);
            }
        }

        public ObservableCollection<InvoiceLookupResponseViewModel> InvoiceList
        {
            get { return _invoiceList; }
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        public bool? IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                Set(ref _isExpanded, value, "IsExpanded");
            }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }

        }

        public bool IsViewEditable
        {
            get { return _isViewEditable; }
            set { Set(() => IsViewEditable, ref _isViewEditable, value); }

        }

        /// <summary>
        /// Grid handed to ExportCommand. SetCulture and CreateWorkbook read it during that export.
        /// </summary>
        private VGridView _dataGrid = null;

        #endregion


        #region Relay Commands

        private RelayCommand _finaliseReceivablePaymentCommand;
        public RelayCommand FinaliseReceivablePaymentCommand
        {
            get
            {
                // Commands are created on first access. Cleanup nulls the backing fields, which is
                // why OnSelectionChanged checks them before raising.
                return _finaliseReceivablePaymentCommand ?? (_finaliseReceivablePaymentCommand = new RelayCommand(
                    FinaliseReceivablePayment,
                    CanFinaliseReceivablePayment));
            }
        }

        private RelayCommand _toItemAddedCommand;
        public RelayCommand ToItemAddedCommand
        {
            get
            {
                return _toItemAddedCommand ?? (_toItemAddedCommand = new RelayCommand(
                    AddInvoiceToList));
            }
        }

        private RelayCommand _toItemAddedEnterKeyCommand;
        public RelayCommand ToItemAddedEnterKeyCommand
        {
            get
            {
                return _toItemAddedEnterKeyCommand ?? (_toItemAddedEnterKeyCommand = new RelayCommand(
                    AddInvoiceToListWithEnterKey));
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(
                    Search,
                    CanSearch));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand<string> _getInvoiceDetailsCommand;
        public RelayCommand<string> GetInvoiceDetailsCommand
        {
            get
            {
                return _getInvoiceDetailsCommand ?? (_getInvoiceDetailsCommand = new RelayCommand<string>(
                    GetInvoiceDetails));
            }
        }

        private RelayCommand<object> _viewArVoucharCommand;
        public RelayCommand<object> ViewArVoucharCommand
        {
            get
            {
                return _viewArVoucharCommand ?? (_viewArVoucharCommand = new RelayCommand<object>(
                    ViewArVouchar));
            }
        }

        private RelayCommand<object> _viewApVoucharCommand;
        public RelayCommand<object> ViewApVoucharCommand
        {
            get
            {
                return _viewApVoucharCommand ?? (_viewApVoucharCommand = new RelayCommand<object>(
                    ViewApVouchar));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(
                    ExportReceivablePaymentList));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor. It fills the grid from Randomizer and seeds one selected
        /// invoice number. It neither hooks SelectedInvoiceList changes nor registers for messages.
        /// </summary>
        public PayTabVesselViewModel() : base(Default.NavigationContext.DesignContext(), "PAYMENTS TO BE APPLIED", false)
        {
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new PaidCustomerTabViewModel()
            });

            List<SalesLedgerInvoiceDetail> data = Randomizer.GetCustomersInvoiceDetails();

            InvoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(NavigationContext);
            InvoiceGroups.AddRange(data.Select(i => new SalesInvoiceDetailViewModel(i, NavigationContext, isPaidType: true, onSelectionChanged: null, isInterCompany: false)));

            SelectedInvoiceList = new ObservableCollection<InvoiceLookupResponseViewModel>();
            SelectedInvoiceList.Add(new InvoiceLookupResponseViewModel { InvoiceNumber = "INV9992425h" });
            _isExpanded = true;

        }


        /// <summary>
        /// Constructor when initializing as a child tab
        /// </summary>
        /// <param name="context"></param>
        public PayTabVesselViewModel(INavigationContext context, bool isViewEditable, bool isVessel)
            : base(context, "PAYMENTS TO BE APPLIED", true, false)
        {
            // _isVessel must be set before the child tabs are built, because it is passed into
            // both of them.
            _isVessel = isVessel;
            IsViewEditable = isViewEditable;
            // Each child tab gets ClearInvoiceGroups to empty this grid and a callback that this
            // tab calls with the customer or pay-run row the user toggled, so that its invoices
            // are added or removed here.
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new PaidCustomerTabViewModel(NavigationContext,
                ClearInvoiceGroups, _isVessel,SalesInvoiceDetailViewModel =>AddInvoicesForCustomer(SalesInvoiceDetailViewModel)),
                new PaidPayRunTabViewModel(NavigationContext,
                ClearInvoiceGroups ,_isVessel,SalesInvoiceDetailViewModel =>AddInvoicesForPayRun(SalesInvoiceDetailViewModel))
            });


            // Any FinaliseReceivableInvoiceRequestViewModel sent with this token, including the
            // null one from Cancel, refreshes the tab. Cleanup unregisters the same handler.
            Messenger.Default.Register<FinaliseReceivableInvoiceRequestViewModel>(this, "PaidTabToken", ExecuteRefresh);
            SelectedInvoiceList = new ObservableCollection<InvoiceLookupResponseViewModel>();
            // Lets SearchCommand's can-execute follow the list. The handler is detached again in
            // Cleanup.
            SelectedInvoiceList.CollectionChanged += SelectedInvoiceList_CollectionChanged;
            _isExpanded = true;
        }


        #endregion

        #region Push EventHandlers

        /// <summary>
        /// Reloads InvoiceDetailsList for one pay run: it clears or creates the list, swaps in a
        /// fresh cancellation token, and then asks the service only when payRunNum is non-blank. A
        /// blank number leaves the list empty. The change is raised in every case, so the view
        /// always re-reads the list.
        /// </summary>
        protected async Task SetPayRunDetailsAsync(string payRunNum)
        {
            if (InvoiceDetailsList != null)
            {
                InvoiceDetailsList.Cleanup();
            }
            else
                InvoiceDetailsList = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (!string.IsNullOrWhiteSpace(payRunNum))
            {
                List<SalesLedgerInvoiceDetail> invoiceList = null;
                // The busy indicator is shown on the detail list itself, not on the whole tab.
                InvoiceDetailsList.AddIsBusy();
                try
                {
                    // The request uses _coyId, which is set by Refresh and not read from
                    // Parameter.
                    invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesList(
                                new ReceivablePaymentRequest
                                {
                                    CoyId = _coyId,
                                    PayRunNo = payRunNum
                                }, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    InvoiceDetailsList.RemoveIsBusy();
                }

                // A null result, from cancellation, or an empty result leaves the list empty.
                if (invoiceList != null && invoiceList.Any())
                {
                    InvoiceDetailsList.AddRange(invoiceList.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext,
                        isPaidType: true, onSelectionChanged: OnSelectionChanged, isInterCompany: false)));
                }
            }

            RaisePropertyChanged(() => InvoiceDetailsList);
        }

        private void ExecuteRefresh(FinaliseReceivableInvoiceRequestViewModel obj)
        {
            // The message payload is ignored. The tab reloads with its current Parameter.
            Refresh(Parameter);
        }

        private void OnSelectedItemChanged()
        {
            FinaliseReceivablePaymentCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Callback for the child tabs. It resets the grid and search state, then puts an empty
        /// group list in place so later add calls have a collection to use.
        /// </summary>
        private void ClearInvoiceGroups()
        {
            Reset();
            _invoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(NavigationContext);
        }

        /// <summary>
        /// The null assignment to the groups is raised so the view drops its rows. Clearing
        /// SelectedInvoiceList fires its CollectionChanged handler, and the search text is cleared
        /// through the property without starting a lookup.
        /// </summary>
        private void Reset()
        {
            if (_invoiceGroups != null)
            {
                _invoiceGroups.Reset();
                _invoiceGroups = null;
                RaisePropertyChanged(() => InvoiceGroups);
            }

            if (SelectedInvoiceList != null)
            {
                SelectedInvoiceList.Clear();
            }

            InvoiceNumberSearchText = null;
        }

        /// <summary>
        /// Called when a customer row is ticked or unticked in the customer child tab. That
        /// customer's existing rows (same CustomerId and CustomerType) are always removed first and
        /// then reloaded only if the row is still selected, so ticking the same customer twice does
        /// not duplicate rows.
        /// </summary>
        public async void AddInvoicesForCustomer(SalesInvoiceDetailViewModel customer)
        {
            if (_invoiceGroups == null)
            { _invoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(); }

            if (customer != null && Parameter != null)
            {
                var removedInvoices = _invoiceGroups.Where(x => x.CustomerId == customer.CustomerId && x.CustomerType == customer.CustomerType).ToList();
                removedInvoices.ForEach(x => x.Cleanup());
                _invoiceGroups.RemoveRange(removedInvoices);
                if (customer.IsSelected)
                {
                    List<SalesLedgerInvoiceDetail> invoicesGroup = null;

                    // Reuses the tab's current token instead of replacing it, unlike the pay-run
                    // and search paths.
                    var token = GetCurrentCancellationToken();
                    AddIsBusy();
                    try
                    {
                        invoicesGroup = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesListGrouped(new ReceivablePaymentRequest
                        {
                            CoyId = Parameter.AccountingCompanyId,
                            CustomerId = customer.CustomerId,
                            InhAptType = customer.CustomerType
                        }, token);

                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (invoicesGroup != null && invoicesGroup.Any())
                    {
                        _invoiceGroups.AddRange(invoicesGroup.Select(i => new SalesInvoiceDetailViewModel(i, NavigationContext, isPaidType: true, onSelectionChanged: OnSelectionChanged, isInterCompany: false)));
                    }

                }
            }

            RaisePropertyChanged(() => InvoiceGroups);
        }

        /// <summary>
        /// Called from the pay-run child tab. Unticking removes every row with that PayRunNo.
        /// Ticking replaces the cancellation token and appends that pay run's grouped invoices. It
        /// expects _invoiceGroups to exist, as Refresh and ClearInvoiceGroups create it.
        /// </summary>
        private async void AddInvoicesForPayRun(SalesInvoiceDetailViewModel payRun)
        {
            List<SalesLedgerInvoiceDetail> invoicesGroup = null;

            if (!payRun.IsSelected)
            {
                _invoiceGroups.RemoveRange(_invoiceGroups.Where(x => x.PayRunNo == payRun.PayRunNo).ToList());
            }
            else
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    invoicesGroup = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesListGrouped(new ReceivablePaymentRequest
                    {
                        CoyId = Parameter.AccountingCompanyId,
                        PayRunNo = payRun.PayRunNo
                    }, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (invoicesGroup != null && invoicesGroup.Any())
                {
                    _invoiceGroups.AddRange(invoicesGroup.Select(i => new SalesInvoiceDetailViewModel(i, NavigationContext, isPaidType: true, onSelectionChanged: OnSelectionChanged, isInterCompany: false)));
                }
            }

            RaisePropertyChanged(() => InvoiceGroups);

        }

        /// <summary>
        /// When the tab loses focus, every row's check mark and dirty state are cleared and its
        /// start point for dirty tracking is reset. ToList gives a snapshot to iterate over.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (InvoiceGroups != null)
            {
                InvoiceGroups.ToList().ForEach(x =>
                {

                    if (x.IsCheckSelected)
                        x.IsCheckSelected = false;


                });
                InvoiceGroups.ToList().ForEach(x =>
                {
                    if (x.IsDirty)
                        x.ClearIsDirty();

                    x.SetStartMarkDirty();
                });
            }

            base.OnUnSelected();
        }

        /// <summary>
        /// A null parameter skips all local state and only reaches the base refresh.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // The child tabs reload for the new company before this tab clears its own rows.
                HyperlinkTabs.Refresh(parameter.AccountingCompanyId);
                Reset();
                _salesLedgerCutOffDate = parameter.SalesLedgerCutOffDate;
                // Example: company "ABC" gives "ABC_Accounts Receivable Paid_" followed by today's
                // short date in the current culture.
                ExportFileName = string.Format(parameter.AccountingCompanyId + "_Accounts Receivable Paid_" + DateTime.Now.ToShortDateString());
                _coyId = string.Empty;
                _coyId = parameter.AccountingCompanyId;
                // This name appears in the export title row.
                _coyIdShortName = _isVessel ? parameter.AccountingCompanyDisplay : parameter.CoyAndCoyNameDisplay;
                // Set through the field, so no change is raised. Reset has already raised the null
                // value.
                _invoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(NavigationContext);
            }
            base.Refresh(parameter);
        }

        private bool CanFinaliseReceivablePayment()
        {
            // Exactly one selected row is required. With none or with two or more selected rows,
            // finalising is disabled.
            return _invoiceGroups != null && _invoiceGroups.Count(x => x.IsSelected) == 1;
        }

        private void FinaliseReceivablePayment()
        {
            // The task is started and not awaited.
            var process = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Selection is checked again because it may have changed since the command was
            // enabled.
            if (CanFinaliseReceivablePayment())
            {
                // A null or blank message counts as passing the control-account check. Any other
                // text is shown to the user and the dialog is not opened.
                var returnMessage = await CheckARControlAccountsExists();
                if (!string.IsNullOrWhiteSpace(returnMessage))
                {
                    VMService.DialogService.Alert(returnMessage);
                }
                else
                {
                    // The single selected row, the company, its base currency and the cut-off date
                    // saved by Refresh are passed to the finalise dialog.
                    VMService.ModuleNavigationService.AccountsReceivable.FinaliseReceivablePaymentDialog(NavigationContext, _invoiceGroups.First(x => x.IsSelected), Parameter.AccountingCompanyId, Parameter.BaseCurrency, _salesLedgerCutOffDate, true);
                }
            }
        }

        /// <summary>
        /// Asks the service whether the company's AR control accounts are set up. It returns the
        /// service's message, or null when there is no company id.
        /// </summary>
        private async Task<string> CheckARControlAccountsExists()
        {
            string returnMessage = null;
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    returnMessage = await VMService.DataService.AccountsServiceCoreAPI.CheckARControlAccountsExists(Parameter.AccountingCompanyId, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return returnMessage;
        }

        /// <summary>
        /// Given to every row as its selection callback, so ticking a row updates the finalise and
        /// cancel buttons. The commands are only raised if they have been created.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (_finaliseReceivablePaymentCommand != null)
            {
                _finaliseReceivablePaymentCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddInvoiceToListWithEnterKey()
        {
        }

        private void AddInvoiceToList()
        {
        }

        /// <summary>
        /// Searching needs at least one picked invoice number.
        /// </summary>
        private bool CanSearch()
        {
            return SelectedInvoiceList != null && SelectedInvoiceList.Any();
        }

        /// <summary>
        /// Replaces the grid with all grouped invoices matching the picked numbers. For example,
        /// picking INV-A and INV-B sends a two-item InvoiceNo list. An empty or cancelled result
        /// sets InvoiceGroups to null.
        /// </summary>
        private async void Search()
        {
            if (CanSearch())
            {
                List<SalesLedgerInvoiceDetail> result = null;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesListGrouped(new ReceivablePaymentRequest
                    {
                        CoyId = Parameter.AccountingCompanyId,
                        InvoiceNo = SelectedInvoiceList.Select(x => x.InvoiceNumber).ToList()
                    }, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    InvoiceGroups = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(result.Select(i => new SalesInvoiceDetailViewModel(i, NavigationContext, isPaidType: true, onSelectionChanged: OnSelectionChanged, isInterCompany: false)).ToList());
                }
                else
                {
                    InvoiceGroups = null;
                }
            }
        }

        private void SelectedInvoiceList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            // The picked set has changed, so the search button state is re-evaluated and the old
            // suggestions are discarded, because they were filtered against the previous picks.
            SearchCommand.RaiseCanExecuteChanged();
            CleanupInvoiceList();
        }

        private void Cancel()
        {
            // Broadcasts a null request on the tab's token. ExecuteRefresh then reloads this tab,
            // and any other recipient registered on the same token also receives it.
            Messenger.Default.Send<FinaliseReceivableInvoiceRequestViewModel>(null, "PaidTabToken");
        }

        /// <summary>
        /// Fetches up to 100 paid-invoice suggestions matching the text. The previous suggestion
        /// list is cleaned up and set to null first, so stale entries are dropped even if the new
        /// call is cancelled.
        /// </summary>
        private async Task GetInvoiceLookupList(string searchText)
        {
            if (InvoiceList != null)
            {
                InvoiceList.ToList().ForEach(x => x.Cleanup());
                InvoiceList = null;
            }

            if (!string.IsNullOrWhiteSpace(searchText))
            {
                PagedRequest pageRequest = new PagedRequest
                {
                    PageSize = 100
                };


                var request = new InvoiceLookupRequest
                {
                    AccountingCompanyId = this.Parameter.AccountingCompanyId,
                    InvoiceNumber = searchText
                };

                 ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    var data = await VMService.DataService.AccountsServiceCoreAPI.SearchVesARInvoicesPaged(new CorePagedRequest<SearchVesARInvoicesPagedRequest>(pageRequest, new SearchVesARInvoicesPagedRequest { LookupRequest = request, IsFetchForPaid = true }), token);

                    if (data != null && data.Result != null)
                    {


                        // Leaves out numbers that are already picked. For example, a search
                        // returning INV120 and INV121 while INV121 is selected shows only INV120.
                        InvoiceList = new SpecialisedObservableCollection<InvoiceLookupResponseViewModel>(
                          data.Result.Where(x => !SelectedInvoiceList.Where(y => y.InvoiceNumber == x.InvoiceNumber).Any()).Select(x => new InvoiceLookupResponseViewModel(x, NavigationContext)).ToList());

                    }
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// The pay-run load runs without being awaited.
        /// </summary>
        private void GetInvoiceDetails(string payRunNum)
        {
            var process = SetPayRunDetailsAsync(payRunNum);
        }

        /// <summary>
        /// Opens this company's voucher for the row. The entity dialog is used outside vessel mode,
        /// and the vessel dialog also gets IsViewEditable.
        /// </summary>
        private void ViewArVouchar(object obj)
        {
            SalesInvoiceDetailViewModel _data = obj as SalesInvoiceDetailViewModel;

            if (_data != null)
            {
                if (!_isVessel)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, _data.VoucherNumber, _data.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, _data.VoucherNumber, _data.InvoiceHeaderId, IsViewEditable, false);
                }
            }
        }

        /// <summary>
        /// Opens the counterpart voucher on the customer's own accounting company, using the
        /// customer-side company id, voucher number and invoice header id.
        /// </summary>
        private void ViewApVouchar(object obj)
        {
            SalesInvoiceDetailViewModel _data = obj as SalesInvoiceDetailViewModel;

            if (_data != null)
            {
                if (!_isVessel)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _data.CustomerAccountingCompanyId, _data.CustomerVoucherNumber, _data.CustomerInvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _data.CustomerAccountingCompanyId, _data.CustomerVoucherNumber, _data.CustomerInvoiceHeaderId, IsViewEditable, false);
                }
            }
        }

        private async void ExportReceivablePaymentList(VGridView grid)
        {
            // The grid is stored first because SetCulture and CreateWorkbook read _dataGrid.
            _dataGrid = grid;
            await ExportReceivablePaymentAsync();
        }

        /// <summary>
        /// Builds the workbook under the grid's culture, writes it to a memory stream, and passes
        /// it to the download service under a timestamped name with the provider's first supported
        /// extension. The saved file is opened only when a path comes back.
        /// </summary>
        private async Task ExportReceivablePaymentAsync()
        {
            var fileName = string.Empty;
            SetCulture();
            fileName = string.Format(Messages.ReceivablePaymentFileName, _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download service reads the workbook from its
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
                     new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // The original culture is restored only after the download, so the file name, dates
            // and numbers are all formatted under the grid's culture.
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, Messages.DataExportedSuccessfully);
                Process.Start(path);
            }

        }

        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// that language differs from the current culture. The previous culture is kept for
        /// RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo gridLanguage = null;
                gridLanguage = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name,
                    gridLanguage.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = gridLanguage;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Copies the grid into one worksheet. Undo history is turned off while cells are filled.
        /// Only bound columns are exported, ordered by DisplayIndex, so worksheet column i always
        /// matches columns[i].
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns
                                                .OfType<GridViewBoundColumnBase>()
                                                .OrderBy(c => c.DisplayIndex)
                                                .ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;

            // With headers shown, data starts one row lower. AddDataRows also adds its own two-row
            // offset for the title.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Gives each worksheet column 8pt Arial with wrapping, hides columns that are hidden in
        /// the grid, and maps left and right alignment directly. Any other alignment becomes
        /// centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily arialTheme = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(arialTheme);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var textAlignment = columns[i].TextAlignment;
                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Writes header text into worksheet row 2, starting at column 0 whatever the
        /// group-descriptor count. TextBlock headers contribute their Text, other non-null headers
        /// their ToString, and null headers leave the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;

            // Row 3 gets a 60pt height here, but AddDataRows runs later and sets row 3 to 20pt
            // whenever there is at least one item.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title in rows 0–1 merged across all columns, then one row per item at
        /// startRowIndex + i + 2. With headers shown, the first item therefore lands on row 3 just
        /// below the row-2 header.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("RECEIVABLE PAYMENTS (Paid) - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Runs three rows past the item count so the title and header rows also get heights.
            // Row 2 is 30pt and every other row is 20pt; iterations past the last item only set
            // heights.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (i >= items.Count)
                    continue;

                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Dates are written as text in the current thread culture's short date format,
                    // with the time dropped.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        value = Decimal.Round((decimal)value, 2);
                    }

                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    // Decimals are rounded to two places and stored as numbers shown as
                    // "#,##0.00". For example, 1234.567 becomes 1234.57 and displays as 1,234.57.
                    // The string round-trip uses the same current culture for ToString and for
                    // parsing.
                    if (value != null && value is decimal)
                    {
                        double dotRight = 0;
                        dotRight = System.Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(dotRight);
                    }
                    else
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }

        }
        /// <summary>
        /// Converts points to pixels at 96 DPI, where one pixel is 0.75pt. For example, 8pt gives
        /// about 10.67 and 60pt gives 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }

        #endregion

        /// <summary>
        /// Releases the suggestion list, the grids, the child tabs, the picked invoices and the
        /// selected row. It then nulls the commands so they are rebuilt if read again, and
        /// unregisters from the messenger.
        /// </summary>
        public override void Cleanup()
        {
            CleanupInvoiceList();

            if (_invoiceGroups != null)
            {
                _invoiceGroups.Cleanup();
                _invoiceGroups = null;
            }

            if (InvoiceDetailsList != null)
            {
                InvoiceDetailsList.Cleanup();
                InvoiceDetailsList = null;
            }

            if (_hyperlinkTabs != null)
            {
                _hyperlinkTabs.Cleanup();
                _hyperlinkTabs = null;
            }

            if (_selectedInvoiceList != null)
            {
                // The handler is detached before Clear so that clearing does not re-evaluate
                // SearchCommand or touch the suggestion list.
                _selectedInvoiceList.CollectionChanged -= SelectedInvoiceList_CollectionChanged;
                _selectedInvoiceList.Clear();
                _selectedInvoiceList = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            _finaliseReceivablePaymentCommand = null;
            _cancelCommand = null;
            _toItemAddedCommand = null;
            _toItemAddedEnterKeyCommand = null;
            _searchCommand = null;
            _viewArVoucharCommand = null;
            _viewApVoucharCommand = null;
            _getInvoiceDetailsCommand = null;
            _exportCommand = null;

            Messenger.Default.Unregister<FinaliseReceivableInvoiceRequestViewModel>(this, "PaidTabToken", ExecuteRefresh);

            base.Cleanup();
        }

        /// <summary>
        /// Cleans up each suggestion, then clears and drops the list through the field, so no
        /// change is raised for InvoiceList.
        /// </summary>
        private void CleanupInvoiceList()
        {
            if (_invoiceList != null)
            {
                foreach (InvoiceLookupResponseViewModel invoice in _invoiceList)
                {
                    invoice.Cleanup();
                }

                _invoiceList.Clear();
                _invoiceList = null;
            }
        }


    }
}
