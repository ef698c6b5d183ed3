/*
 * Drives a tab listing an accounting company's unpaid receivable invoices. The invoices are
 * reached either through customer groups or through invoice numbers the user picks, and the ticked
 * invoices are passed to a finalise-payment dialog. Refresh loads the customer groups, and ticking
 * a customer fetches that customer's invoices into the shared invoice collection. In
 * invoice-number mode, the lookup text fills a suggestion list and Search loads only the picked
 * numbers. Refresh, Search, the lookup and the control-account check each release the base class's
 * current cancellation token and create a new one, while customer fetches reuse the current token.
 * Command availability is re-evaluated through RaiseCommandChanges, and the grid can be exported
 * to an xlsx workbook built cell by cell.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.AccountsReceivable.Model;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    #endregion

    public class UnpaidTabVesselViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Thread culture saved by SetCulture while an export runs; null means there is nothing to
        /// restore, and RestoreCulture sets it back to null after restoring.
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Copied from the parameter on each non-null Refresh and passed unchanged to the finalise
        /// dialog when saving.
        /// </summary>
        private DateTime? _salesLedgerCutoffDate;

        /// <summary>
        /// One row per customer from the grouped receivables call; each row's selection event
        /// drives loading of that customer's invoices into _invoicesCollection.
        /// </summary>
        private List<SalesInvoiceDetailViewModel> _groupedCustomersList;

        /// <summary>
        /// Invoices shown in the grid, filled either by customer ticks or by invoice-number search;
        /// it is set to null when discarded and created again on the next customer tick or search.
        /// </summary>
        private CustomerInvoiceDetailsViewModel _invoicesCollection;

        private List<MenuItem> _invoiceContextMenu;

        private string _invoiceNumberSearchText;

        /// <summary>
        /// Invoice numbers picked for search mode; any change re-evaluates SearchCommand and drops
        /// the current lookup suggestions.
        /// </summary>
        private SpecialisedObservableCollection<InvoiceLookupResponseViewModel> _selectedInvoiceList;

        /// <summary>
        /// Lookup suggestions for the typed text, excluding numbers already present in
        /// _selectedInvoiceList.
        /// </summary>
        private SpecialisedObservableCollection<InvoiceLookupResponseViewModel> _searchInvoiceResultList;

        private bool _isSearchByInvoiceNumbers;

        private bool? _isExpanded;

        private string _exportFileName;

        /// <summary>
        /// Passed into every fetched invoice row and into the non-vessel detail dialog; fixed at
        /// construction.
        /// </summary>
        private bool _isViewEditable;

        private bool _isVessel;

        private RelayCommand _toItemAddedCommand;

        private RelayCommand _toItemAddedEnterCommand;

        private RelayCommand _searchCommand;

        private RelayCommand _displayInvoiceDetailCommand;

        private RelayCommand _saveComamnd;

        private RelayCommand _cancelCommand;

        private RelayCommand<VGridView> _exportCommand;

        #endregion

        #region Public Properties

        public List<SalesInvoiceDetailViewModel> GroupedCustomersList
        {
            get => _groupedCustomersList;

            set => Set(() => GroupedCustomersList, ref _groupedCustomersList, value);
        }

        public CustomerInvoiceDetailsViewModel InvoicesCollection
        {
            get => _invoicesCollection;

            set => Set(() => InvoicesCollection, ref _invoicesCollection, value);
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get => _invoiceContextMenu;

            set => Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
        }

        public string InvoiceNumberSearchText
        {
            get
            {
                return _invoiceNumberSearchText;
            }

            set
            {
                // Set returns true only when the text really changed, so setting the same value
                // starts no lookup; the lookup task is not awaited, so the setter returns at once
                // and the suggestions arrive later.
                if (Set(() => InvoiceNumberSearchText, ref _invoiceNumberSearchText, value))
                {
                    SetSearchInvoiceLookupListAsync(value);
                }
            }
        }

        public SpecialisedObservableCollection<InvoiceLookupResponseViewModel> SelectedInvoiceList
        {
            get => _selectedInvoiceList;

            set => Set(() => SelectedInvoiceList, ref _selectedInvoiceList, value);
        }

        public SpecialisedObservableCollection<InvoiceLookupResponseViewModel> SearchInvoiceResultList
        {
            get => _searchInvoiceResultList;

            set => Set(() => SearchInvoiceResultList, ref _searchInvoiceResultList, value);
        }

        public bool IsSearchByInvoiceNumbers
        {
            get
            {
                return _isSearchByInvoiceNumbers;
            }

            set
            {
                // Entering invoice-number mode discards the customer-driven invoices; leaving it
                // reloads the customer groups, empties the picked numbers and updates Search
                // availability.
                if (Set(() => IsSearchByInvoiceNumbers, ref _isSearchByInvoiceNumbers, value))
                {
                    if (value)
                    {
                        ReleaseTokenCleanupInvoicesCollection();
                    }
                    else
                    {
                        // Refresh is async void, so the customer list reloads in the background
                        // after this setter returns.
                        Refresh(Parameter);
                        SelectedInvoiceList.Reset();
                        SearchCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        public bool? IsExpanded
        {
            get => _isExpanded;

            set => Set(ref _isExpanded, value, nameof(IsExpanded));
        }

        public string ExportFileName
        {
            get => _exportFileName;

            set => Set(() => ExportFileName, ref _exportFileName, value);
        }

        /// <summary>
        /// Read-only for bindings; the value comes from the constructor argument.
        /// </summary>
        public bool IsViewEditable => _isViewEditable;

        /// <summary>
        /// Commands are created on first access and cached in their fields; Cleanup nulls most of
        /// the fields, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand ToItemAddedCommand => _toItemAddedCommand ?? (_toItemAddedCommand = new RelayCommand(AddInvoiceToList));

        public RelayCommand ToItemAddedEnterCommand => _toItemAddedEnterCommand ?? (_toItemAddedEnterCommand = new RelayCommand(AddInvoiceToListWithEnterKey));

        /// <summary>
        /// Enabled by CanSearch; OnSelectedInvoiceListCollectionChanged re-evaluates it whenever
        /// numbers are picked or removed.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        /// <summary>
        /// Also bound to the View context-menu item, so both are enabled only when exactly one
        /// invoice is ticked.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand => _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));

        public RelayCommand SaveCommand => _saveComamnd ?? (_saveComamnd = new RelayCommand(Save, CanSave));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportReceivablePaymentList));

        #endregion

        #region Construstors

        /// <summary>
        /// Runtime constructor: registers for finalise messages so a completed payment reloads the
        /// tab, and hooks dirty-state changes so Save and the other guarded commands follow edits.
        /// </summary>
        public UnpaidTabVesselViewModel(INavigationContext context, bool isViewEditable, bool isVessel)
                : base(context, "OUTSTANDING INVOICES", true, false)
        {
            _isVessel = isVessel;
            _isViewEditable = isViewEditable;

            // Registered under the UnpaidTabToken key; Cleanup unregisters with the same key and
            // handler, which is needed to stop further refresh messages reaching this instance.
            Messenger.Default.Register<FinaliseReceivableInvoiceRequestViewModel>(this, "UnpaidTabToken", ExecuteRefresh);

            SelectedInvoiceList = new SpecialisedObservableCollection<InvoiceLookupResponseViewModel>();
            // Subscribed here and unsubscribed in Cleanup before the list is cleared.
            SelectedInvoiceList.CollectionChanged += OnSelectedInvoiceListCollectionChanged;

            InvoiceContextMenu = new List<MenuItem>
                                 {
                                     new MenuItem
                                     {
                                         Label = "View",
                                         Command = DisplayInvoiceDetailCommand,
                                         Icon = "ViewGeometry"
                                     }
                                 };

            // Set on the field directly, so no change notification is raised during construction.
            _isExpanded = true;

            // Without a navigation context, dirty changes never re-evaluate the commands.
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
        }

        /// <summary>
        /// Design-time constructor: sample customers, invoices and one picked number are created
        /// only when IsInDesignMode is true; otherwise the instance is left empty.
        /// </summary>
        public UnpaidTabVesselViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "OUTSTANDING INVOICES", false)
        {
            if (IsInDesignMode)
            {
                GroupedCustomersList = Randomizer.GetUnpaidCustomersPayruns(NavigationContext).Select(
                    x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)).ToList();

                var invoices = new List<SalesLedgerInvoiceDetail>();

                // RaiseCommandChanges is handed to the collection so changes inside it can
                // re-evaluate this tab's commands.
                _invoicesCollection = new CustomerInvoiceDetailsViewModel(NavigationContext, RaiseCommandChanges);
                invoices = Randomizer.GetCustomersInvoiceDetails();

                _invoicesCollection.AddRange(invoices.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, _isViewEditable)));

                SelectedInvoiceList = new SpecialisedObservableCollection<InvoiceLookupResponseViewModel>
                                          {
                                              new InvoiceLookupResponseViewModel
                                                  {
                                                      InvoiceNumber = "INV9992425h"
                                                  }
                                          };
                _isExpanded = true;
            }
        }

        #endregion

        /// <summary>
        /// Any change in unsaved state can flip CanSave, so all created commands are re-evaluated.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        #region implementation

        /// <summary>
        /// Runs when a customer row's selection toggles. That customer's invoices are removed
        /// first, so unticking clears them, and if the customer is still ticked its unpaid invoices
        /// are fetched and added. Totals and command states are refreshed at the end on every path.
        /// </summary>
        private async void OnCustomerIsSelectedChanged(SalesInvoiceDetailViewModel customer)
        {
            // Created on demand because Refresh and the search paths set the collection to null.
            if (_invoicesCollection == null)
            {
                _invoicesCollection = new CustomerInvoiceDetailsViewModel(NavigationContext, RaiseCommandChanges);
            }

            // With no customer or parameter, nothing is removed or fetched and only the totals and
            // commands are refreshed.
            if (customer != null && Parameter != null)
            {
                List<SalesLedgerInvoiceDetail> listOfInvoices = null;

                // Rows are matched on both customer id and customer type, so only rows belonging
                // to exactly this customer are removed.
                var removedInvoices = _invoicesCollection
                    .Where(x => x.CustomerId == customer.CustomerId && x.CustomerType == customer.CustomerType)
                    .ToList();

                // Each removed row is cleaned up before it leaves the collection.
                removedInvoices.ForEach(x => x.Cleanup());
                _invoicesCollection.RemoveRange(removedInvoices);

                // The select-all state is recomputed from the rows that remain; the Any check
                // makes an empty filtered list give false, because All on an empty sequence
                // returns true.
                _invoicesCollection.OnSelectAllChangedInternally(_invoicesCollection.FilteredList.Any() && _invoicesCollection.FilteredList.All(s => s.IsSelected));

                if (customer.IsCheckSelected)
                {
                    // Reuses the current shared token rather than creating one, so a later
                    // Refresh, search or lookup that releases that token also affects this fetch.
                    var token = GetCurrentCancellationToken();

                    AddIsBusy();
                    try
                    {
                        var request = new ReceivablePaymentRequest
                        {
                            CoyId = Parameter.AccountingCompanyId,
                            CustomerId = customer.CustomerId,
                            InhAptType = customer.CustomerType,
                        };

                        // On cancellation listOfInvoices stays null, so nothing is added below.
                        listOfInvoices = await VMService.DataService.AccountsServiceCoreAPI.GetUnpaidInvVesselARByCustomer(request, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Rechecked after the await: a search or cleanup may have set the collection
                    // to null, and the customer may have been unticked while the call ran, in
                    // which case its invoices must not come back.
                    if (listOfInvoices != null && listOfInvoices.Any() && _invoicesCollection != null && customer.IsCheckSelected)
                    {
                        // Removed again because another toggle of the same customer may have added
                        // its invoices while this call waited; without this, the rows would appear
                        // twice.
                        var staleInvoices = _invoicesCollection
                            .Where(x => x.CustomerId == customer.CustomerId && x.CustomerType == customer.CustomerType)
                            .ToList();

                        staleInvoices.ForEach(x => x.Cleanup());
                        _invoicesCollection.RemoveRange(staleInvoices);

                        // Each row gets OnInvoiceSelection as its callback, so ticking an invoice
                        // updates the select-all state, the totals and the commands.
                        _invoicesCollection.AddRange(listOfInvoices.Select(
                            x => new SalesInvoiceDetailViewModel(x, NavigationContext, OnInvoiceSelection, false, _isViewEditable)));

                        _invoicesCollection.IsSelectAll = _invoicesCollection.FilteredList.All(s => s.IsSelected);
                    }
                }
            }

            // Runs whether or not anything was fetched, so the totals always match the current
            // rows.
            _invoicesCollection.CalculateTotals();
            RaiseCommandChanges();

            // The backing field was changed without the property setter, so the binding is
            // notified explicitly.
            RaisePropertyChanged(() => InvoicesCollection);
        }

        /// <summary>
        /// Rebuilds the customer list from scratch: the old customer rows and the whole invoice
        /// collection are cleaned up first, so earlier ticks and loaded invoices are lost. The
        /// request takes the company id from Parameter, and coyId only decides whether the service
        /// is called at all.
        /// </summary>
        private async Task SetUnpaidGroupedCustomersAsync(string coyId, CancellationToken token)
        {
            if (_groupedCustomersList != null)
            {
                _groupedCustomersList.ForEach(x => x.Cleanup());
                _groupedCustomersList.Clear();
                _groupedCustomersList = null;
            }

            if (_invoicesCollection != null)
            {
                // Dirty flags are cleared on each invoice before the collection is cleaned up and
                // dropped.
                InvoicesCollection.ToList().ForEach(x =>
                    {
                        if (x.IsDirty)
                        {
                            x.ClearIsDirty();
                        }
                    });
                _invoicesCollection.Cleanup();
                _invoicesCollection = null;
            }

            List<SalesLedgerInvoiceDetail> _customersTemp = null;

            if (!string.IsNullOrWhiteSpace(coyId))
            {
                var request = new EvraTo.Framework.Common.Model.Accounts.GetGroupedAccountReceivablesByCoyIdRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    IsFetchForPaid = false,
                    IsFetchForPayRun = false
                };

                AddIsBusy();
                try
                {
                    // A cancelled call leaves _customersTemp null, which becomes an empty list
                    // below.
                    _customersTemp =
                        await VMService.DataService.AccountsServiceCoreAPI.GetGroupedAccountReceivablesByCoyId(
                            request,
                            token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A null result, a blank coyId or a cancelled call all give an empty list, so
            // GroupedCustomersList is never null after this method.
            GroupedCustomersList = _customersTemp != null
                                       ? _customersTemp.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)).ToList()
                                       : new List<SalesInvoiceDetailViewModel>();

            // This subscription is the link between ticking a customer and loading that customer's
            // invoices.
            GroupedCustomersList.ForEach(x => x.OnIsSelectedChanged += OnCustomerIsSelectedChanged);
        }

        /// <summary>
        /// Message handler for completed finalisations; reloads the customer groups for the current
        /// parameter.
        /// </summary>
        private void ExecuteRefresh(FinaliseReceivableInvoiceRequestViewModel obj)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// When the tab is left with unsaved changes, every invoice is unticked and then its dirty
        /// flag is cleared before the base handler runs. Unticking comes first, so any dirty state
        /// that the unticking itself sets is cleared as well. ToList takes a snapshot so the loop
        /// is not affected by changes the handlers make to the collection.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (NavigationContext.IsDirty)
            {
                if (InvoicesCollection != null)
                {
                    InvoicesCollection.ToList().ForEach(x =>
                    {
                        if (x.IsCheckSelected)
                        {
                            x.IsCheckSelected = false;
                        }
                    });

                    InvoicesCollection.ToList().ForEach(x =>
                    {
                        if (x.IsDirty)
                        {
                            x.ClearIsDirty();
                        }
                    });
                }
            }

            base.OnUnSelected();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only commands that already exist are notified, so this never forces a lazy command
            // to be created.
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_saveComamnd != null)
            {
                _saveComamnd.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleans up the invoice rows but keeps the collection reference, unlike
        /// ReleaseTokenCleanupInvoicesCollection, and empties the suggestion list in place instead
        /// of replacing it.
        /// </summary>
        private void ResetInvoices()
        {
            if (_invoicesCollection != null)
            {
                _invoicesCollection.Cleanup();
            }

            if (SearchInvoiceResultList != null)
            {
                SearchInvoiceResultList.Clear();
            }
        }

        #region Invoices Vendor Selection

        /// <summary>
        /// Callback given to each fetched invoice row. Here All runs over the whole collection, not
        /// the filtered list used in the customer path.
        /// </summary>
        private void OnInvoiceSelection()
        {
            if (InvoicesCollection != null)
            {
                InvoicesCollection.OnSelectAllChangedInternally(InvoicesCollection.All(x => x.IsSelected));
                InvoicesCollection.CalculateTotals();
            }

            RaiseCommandChanges();
        }

        #endregion

        #region Add Item Methods

        /// <summary>
        /// Adds the invoice when pressed enter key.
        /// </summary>
        private void AddInvoiceToListWithEnterKey()
        {
        }

        /// <summary>
        /// Adds the invoice to list.
        /// </summary>
        private void AddInvoiceToList()
        {
        }

        #endregion

        #region Search Commands

        /// <summary>
        /// Determines whether this instance can search.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can search; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearch()
        {
            // Search needs at least one picked invoice number.
            return SelectedInvoiceList != null && SelectedInvoiceList.Any();
        }

        /// <summary>
        /// Searches the by invoice no.
        /// </summary>
        private void Search()
        {
            // Checked again because Execute can be called directly without a CanExecute check.
            if (CanSearch())
            {
                // if there are unpaid invoices and a user will search by invoice numbers, then seek for confirmation.
                if (InvoicesCollection != null && InvoicesCollection.Any() && InvoicesCollection.Any(x => x.IsDirty))
                {
                    var dialogParameters = new EvraTo.Framework.Common.Model.DialogParameters
                                               {
                                                   Content = Messages.DiscardInvoiceConfirmationMessage,
                                                   OkButtonContent = "Yes",
                                                   CancelButtonContent = "No",
                                                   Closed = value =>
                                                   {
                                                       // Only an explicit true, the Yes button, continues;
                                                       // false or null keeps the current unsaved invoices.
                                                       if (Equals(value, true))
                                                       {
                                                           SearchAsync();
                                                       }
                                                   }
                                               };

                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    SearchAsync();
                }
            }
        }

        /// <summary>
        /// Replaces the grid contents with the unpaid invoices for the picked numbers. The old
        /// collection is reset and its token released before a new token is created, so an earlier
        /// load cannot add rows to the new collection.
        /// </summary>
        private async void SearchAsync()
        {
            ReleaseTokenCleanupInvoicesCollection();
            var token = CreateCurrentCancelationToken();

            List<SalesLedgerInvoiceDetail> result = null;

            // Assigned before the await so the grid shows an empty collection while loading.
            InvoicesCollection = new CustomerInvoiceDetailsViewModel(NavigationContext, RaiseCommandChanges);

            // Unlike the customer fetch, this request carries only the company and the list of
            // picked invoice numbers, with no customer.
            var request = new ReceivablePaymentRequest
            {
                CoyId = Parameter.AccountingCompanyId,
                InvoiceNo = (from x in SelectedInvoiceList
                            select x.InvoiceNumber).ToList()
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetUnpaidInvVesselARByCustomer(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // With no result or a cancelled call, the empty collection stays in place.
            if (result != null && result.Any())
            {
                InvoicesCollection.AddRange(
                    result.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, OnInvoiceSelection, false, _isViewEditable)).ToList());
            }
        }

        /// <summary>
        /// Any change to the picked numbers also drops the current suggestions, so the suggestion
        /// list cannot still offer a number that has just been picked.
        /// </summary>
        private void OnSelectedInvoiceListCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            CleanupSearchedInvoicesResultList();
        }

        #endregion

        #region Show Commands

        /// <summary>
        /// Determines whether this instance can show invoice detail.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can show invoice detail; otherwise, <c>false</c>.
        /// </returns>
        private bool CanShowInvoiceDetail()
        {
            // The View command needs exactly one ticked invoice; zero or several disable it.
            return InvoicesCollection != null && InvoicesCollection.Count(x => x.IsSelected) == 1;
        }

        /// <summary>
        /// Shows the invoice detail.
        /// </summary>
        private void ShowInvoiceDetail()
        {
            if (InvoicesCollection != null && InvoicesCollection.Where(x => x.IsSelected).Count() == 1)
            {
                // Cannot be null here because the count check above found exactly one ticked row.
                var invoice = InvoicesCollection.Where(x => x.IsSelected).FirstOrDefault();
                {
                    if (Parameter != null && Parameter.AccountingCompanyId != null)
                    {
                        // Vessel companies open the entity invoice dialog, which takes no editable
                        // flag; all other types open the standard dialog with _isViewEditable.
                        if (Parameter.Entity.AccountingCompanyType == VesselEntityType.Vessel.GetKeyValue())
                        {
                            VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(
                                NavigationContext,
                                Parameter.AccountingCompanyId,
                                invoice.VoucherNumber, invoice.InvoiceNumber);
                        }
                        else
                        {
                            VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                                NavigationContext,
                                Parameter.AccountingCompanyId,
                                invoice.VoucherNumber, invoice.InvoiceNumber,
                                _isViewEditable);
                        }
                    }
                }
            }
        }

        #endregion

        #region Save Commands

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Requires unsaved changes, an existing collection and at least one ticked invoice,
            // since !(count < 1) means count >= 1.
            return NavigationContext.IsDirty && InvoicesCollection != null && !(InvoicesCollection.Count(x => x.IsSelected) < 1);
        }

        private void Save()
        {
            // The returned task is not awaited, so the command returns while the check and the
            // dialog proceed.
            SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Every ticked invoice must have a received amount and the collection must validate;
            // otherwise no check or dialog happens here.
            if (!InvoicesCollection.Where(x => x.IsSelected && !x.ReceivedAmount.HasValue).Any() && InvoicesCollection.Validate())
            {
                var returnMessage = await CheckARControlAccountsExists();

                // A non-blank message from the service means the control accounts check failed,
                // and it is shown instead of the dialog.
                if (!string.IsNullOrWhiteSpace(returnMessage))
                {
                    VMService.DialogService.Alert(returnMessage);
                }
                else
                {
                    // Only the ticked invoices are passed, together with the company, its base
                    // currency and the cutoff date stored by Refresh.
                    VMService.ModuleNavigationService.AccountsReceivable.FinaliseReceivablePaymentDialog(
                        NavigationContext,
                        InvoicesCollection.Where(x => x.IsSelected).ToList(),
                        Parameter.AccountingCompanyId,
                        Parameter.BaseCurrency,
                        _salesLedgerCutoffDate);
                }
            }
        }

        /// <summary>
        /// Returns the service's message, or null when there is no company id or the call is
        /// cancelled; the caller treats null or blank as success and opens the finalise dialog.
        /// </summary>
        private async Task<string> CheckARControlAccountsExists()
        {
            string returnMessage = null;

            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                // Releases the token shared with the other loads and creates a new one for this
                // check.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    returnMessage = await VMService.DataService.AccountsServiceCoreAPI.CheckARControlAccountsExists(Parameter.AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return returnMessage;
        }

        #endregion

        #region Cancel Commands

        /// <summary>
        /// Cancels the command process.
        /// </summary>
        private void Cancel()
        {
            // In invoice-number mode, cancelling drops the loaded invoices and the picked numbers;
            // in customer mode, it resets both lists and reloads the customer groups.
            if (IsSearchByInvoiceNumbers)
            {
                ReleaseTokenCleanupInvoicesCollection();

                if (_selectedInvoiceList != null)
                {
                    _selectedInvoiceList.Clear();
                }
            }
            else
            {
                SelectedInvoiceList.Reset();

                if (InvoicesCollection != null)
                {
                    InvoicesCollection.Reset();
                }

                Refresh(Parameter);
                SearchCommand.RaiseCanExecuteChanged();
            }

            // Goes through the setter, so when the text was non-null a lookup starts with null
            // text, which only empties the suggestions.
            InvoiceNumberSearchText = null;
        }

        #endregion

        /// <summary>
        /// Old suggestions are dropped first, so blank text simply leaves none. Otherwise only the
        /// first page of up to 100 unpaid matches (IsFetchForPaid false) is requested, and numbers
        /// already picked are filtered out.
        /// </summary>
        private async Task SetSearchInvoiceLookupListAsync(string searchText)
        {
            CleanupSearchedInvoicesResultList();

            if (!string.IsNullOrWhiteSpace(searchText))
            {
                var pageRequest = new PagedRequest
                                      {
                                          PageSize = 100
                                      };
                
                var _request = new InvoiceLookupRequest() { AccountingCompanyId = Parameter.AccountingCompanyId, InvoiceNumber = searchText };

                // Each lookup creates a new shared token, which ties the running call to the
                // latest text.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    var searchRequest = new EvraTo.Framework.Common.Model.Accounts.SearchVesARInvoicesPagedRequest
                                            {
                                                LookupRequest = _request,
                                                IsFetchForPaid = false
                                        };

                    var data = await VMService.DataService.AccountsServiceCoreAPI.SearchVesARInvoicesPaged(new EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Accounts.SearchVesARInvoicesPagedRequest>(pageRequest, searchRequest), token);

                    // Null data leaves the suggestion list null, as cleared above.
                    if (data != null && data.Result != null)
                    {
                        // For example, with INV1 already picked and a result of INV1 and INV2,
                        // only INV2 is offered.
                        SearchInvoiceResultList = new SpecialisedObservableCollection<InvoiceLookupResponseViewModel>(
                            data.Result.Where(x => !SelectedInvoiceList.Where(y => y.InvoiceNumber == x.InvoiceNumber).Any()).Select(
                                    x => new InvoiceLookupResponseViewModel(x, NavigationContext))
                                .ToList());
                    }
                }
                catch (OperationCanceledException)
                {
                    // catch operation cancelled here
                }
            }
        }

        #region Export region

        /// <summary>
        /// Exports the specified grid.
        /// </summary>
        /// <param name="grid">The grid.</param>
        private async void ExportReceivablePaymentList(VGridView grid)
        {
            // Stored in a field because SetCulture reads the grid from there, not from a
            // parameter.
            _dataGrid = grid;

            if (_dataGrid != null)
            {
                await ExportReceivablePaymentAsync();
            }
        }

        private VGridView _dataGrid = null;

        /// <summary>
        /// Builds the export file name, writes the workbook to a memory stream and hands it to the
        /// document service. The thread culture is switched to the grid's language for the file
        /// name and cell text, then restored once the download call returns.
        /// </summary>
        private async Task ExportReceivablePaymentAsync()
        {
            AddIsBusy();

            string fileName = string.Empty;
            // Set before any formatting, so the date in the file name and the date cells written
            // by CreateWorkbook follow the grid's language.
            SetCulture();
            fileName = string.Format(
                Messages.ReceivablePaymentFileName,
                Parameter != null ? Parameter.AccountingCompanyId : null,
                DateTime.Now.ToShortDateString(),
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);

            // Rewound so the document service reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the formatted name plus the provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                response,
                new ProgressIndicator(),
                new CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false
                });

            RemoveIsBusy();

            RestoreCulture();
            // An empty path means nothing was saved, so no message is shown and no file is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, Messages.DataExportedSuccessfully);

                // Opens the saved file with the program associated with its type.
                System.Diagnostics.Process.Start(path);
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Switches only when the grid respects its localization language and that culture's name
        /// differs, compared without case, from the current one; the previous culture is kept for
        /// RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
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
        /// Sheet layout: rows 0 and 1 hold the merged title, row 2 holds the headers, and data
        /// starts at row 3 when headers are shown. Bound columns are taken in display order and the
        /// first one is left out of the export; with no bound columns Remove(null) removes nothing.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is disabled while the sheet is filled in.
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            columns.Remove(columns.FirstOrDefault());

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;

            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                // With headers, data begins one row lower: rowIndex in AddDataRows is
                // startRowIndex + i + 2, so the first item goes to row 3; without headers it goes
                // to row 2.
                startRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Sheet column i mirrors columns[i]: Arial, wrapped, 8 points (about 10.67 pixels), and
        /// hidden when the grid column is hidden. Left and Right alignments are copied, and every
        /// other alignment becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily myGridFontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(myGridFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                System.Windows.TextAlignment textAlignment = columns[i].TextAlignment;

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
        /// Writes the header texts into row 2, starting at column A regardless of the group count
        /// passed in. TextBlock headers give their Text, other headers give ToString, and a null
        /// header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int groupDescriptorOffset = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // The style is registered once per workbook under this name, and each header cell then
            // refers to it by name.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, groupDescriptorOffset + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, groupDescriptorOffset + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, groupDescriptorOffset + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and the data rows. The loop runs items.Count + 3 times so that row
        /// heights are set for the title, header and data rows, while cells are written only for i
        /// below items.Count. For example, 4 items with headers give heights for rows 0 to 6 and
        /// data in rows 3 to 6.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // The title spans rows 0 and 1 across every exported column; with 5 columns that is
            // A1:E2.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(String.Format("RECEIVABLE PAYMENTS (Unpaid) - {0}", Parameter != null ? Parameter.CoyAndCoyNameDisplay : null));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            for (int i = 0; i < items.Count + 3; i++)
            {
                // Row 2, the header row, gets 30 points; every other row gets 20.
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Dates become short date text without a time, using the current thread
                    // culture that SetCulture may have changed.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // Decimals are rounded to two places, so 1234.567 becomes 1234.57.
                        value = decimal.Round((decimal)value, 2);
                    }

                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {
                        double newvalue = 0.0;
                        newvalue = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(newvalue);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// A point is 1/72 inch and a pixel at 96 DPI is 1/96 inch, so dividing by 0.75 converts
        /// points to pixels; for example, 20 points become about 26.67 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        /// <summary>
        /// Always replaces the shared token; with a null parameter nothing else happens, and the
        /// cutoff date and customer list keep their old values.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {
                _salesLedgerCutoffDate = parameter.SalesLedgerCutOffDate;
                await SetUnpaidGroupedCustomersAsync(parameter.AccountingCompanyId, token);
            }
        }

        /// <summary>
        /// Releases everything the tab holds. The collection handler is detached before clearing,
        /// so the Clear does not re-run the search-command handler, and the messenger registration
        /// is removed with the same key used in the constructor.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedInvoiceList != null)
            {
                _selectedInvoiceList.CollectionChanged -= OnSelectedInvoiceListCollectionChanged;
                _selectedInvoiceList.Clear();
                _selectedInvoiceList = null;
            }

            ReleaseTokenCleanupInvoicesCollection();
            CleanupSearchedInvoicesResultList();

            if (_groupedCustomersList != null)
            {
                _groupedCustomersList.ForEach(x => x.Cleanup());
                _groupedCustomersList.Clear();
                _groupedCustomersList = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            _toItemAddedCommand = null;
            _searchCommand = null;
            _toItemAddedEnterCommand = null;
            _displayInvoiceDetailCommand = null;
            _saveComamnd = null;

            Messenger.Default.Unregister<FinaliseReceivableInvoiceRequestViewModel>(this, "UnpaidTabToken", ExecuteRefresh);

            base.Cleanup();
        }

        /// <summary>
        /// Releases the shared token and resets and drops the invoice collection; the next customer
        /// tick or search creates a new one.
        /// </summary>
        private void ReleaseTokenCleanupInvoicesCollection()
        {
            ReleaseCurrentCancelationToken();

            if (_invoicesCollection != null)
            {
                _invoicesCollection.Reset();
                _invoicesCollection = null;
            }
        }

        /// <summary>
        /// Resets the suggestion list and sets the field to null without raising a property change.
        /// </summary>
        private void CleanupSearchedInvoicesResultList()
        {
            if (_searchInvoiceResultList != null)
            {
                _searchInvoiceResultList.Reset();
                _searchInvoiceResultList = null;
            }
        }

        #endregion
    }
}
