/*
 * Shows one slopchest account for one vessel and month as two grids: the transactions, and a
 * summary by transaction type with receipt, payment and balance totals. Refresh stores the
 * navigation parameters, then FetchData calls GetTransactions, which loads the account by its
 * OahId, rebuilds both collections and recomputes the totals. Three Messenger tokens can trigger a
 * full reload, a transaction re-query or a reset. Picking a summary row filters the transactions
 * to that type, and checking "all" on the transactions clears that pick. Cleanup unregisters the
 * messages and detaches the collection handlers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Report;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount
{
    public class SlopchestAccountDetailsTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Type id of the last summary row picked; it is passed to GetAccountFooterDetails when the
        /// transactions are rebuilt, so the footer follows that pick after a reload.
        /// </summary>
        string _transactionTypeId;

        /// <summary>
        /// Set only by Refresh; a blank value blocks loading, export and re-queries.
        /// </summary>
        string _vesselId;
        List<AccountStatusDetail> _accountDetails;

        /// <summary>
        /// Month being shown; it feeds the data request, the export, edit navigation and the
        /// opening-balance label.
        /// </summary>
        DateTime _selectedTransactionMonth;

        /// <summary>
        /// Kept from Refresh so later message-driven reloads can recheck IsSetupNotDone without a
        /// new parameter.
        /// </summary>
        CrewOnboardParameters _parameter;

        #region public Props

        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        public string ReleaseVersion
        {
            get { return _releaseVersion; }
            set { Set(() => ReleaseVersion, ref _releaseVersion, value); }
        }
        public string AccountCurrency
        {
            get { return _accountCurrency; }
            set { Set(() => AccountCurrency, ref _accountCurrency, value); }
        }

        public AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set
            {
                // Set returns true only when the value really changes, so reassigning the same
                // account neither resets the currency nor re-evaluates the commands.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        // A null account keeps the previous currency text rather than clearing it.
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get { return _transactionDetails; }
            set
            {
                Set(() => TransactionDetails, ref _transactionDetails, value);
            }
        }

        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> SlopchestAccountDetails
        {
            get { return _slopchestAccountDetails; }
            set { Set(() => SlopchestAccountDetails, ref _slopchestAccountDetails, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set { Set(() => TotalReceipts, ref _totalReceipts, value); }
        }

        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set { Set(() => TotalPayments, ref _totalPayments, value); }
        }

        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set { Set(() => BalanceCarryForward, ref _balanceCarryForward, value); }
        }

        public string OpeningBalMonth
        {
            get
            {
                // Label for the month before the selected one, such as the abbreviated December
                // name and the prior year when January is selected; the abbreviation follows the
                // current culture.
                return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year.ToString();
            }
        }

        #endregion

        #region public commands

        RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            // Created on first read; Export is enabled only while CanExport holds.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportTransactionDetails, CanExport)); }
        }

        RelayCommand<string> _navigateAttachmentsCommand;
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            // The string argument is the ObaId passed on to the attachments view.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments)); }
        }


        RelayCommand _editTransactionCommand;
        public RelayCommand EditTransactionCommand
        {
            // Enabled only while a transaction row is selected.
            get { return _editTransactionCommand ?? (_editTransactionCommand = new RelayCommand(EditTransaction, CanEditTransaction)); }
        }

        #endregion public commands
        #region Constructor

        public SlopchestAccountDetailsTabViewModel(Common.Services.INavigationContext context)
            : base(context, "DETAILS", true, true)
        {
            // The three message tokens map to RefreshListing (re-query only), RefreshPage (full
            // FetchData) and ResetTransaction (empty the grids); Cleanup must unregister the same
            // three.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
            // Designer preview path: fills sample transactions and documents instead of calling
            // the data service.
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;
                SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetDocuments();
            }
        }

        #endregion

        #region public methods
        public override void Refresh(object parameter)
        {
            // A parameter of another type leaves _parameter null, and FetchData then takes its
            // empty-grid branch.
            _parameter = parameter as CrewOnboardParameters;
            if (parameter != null)
            {
                // Assigning the property instead of the field also copies the currency and
                // refreshes the command states.
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                if (_vesselId != null)
                {
                    // Fire and forget; Refresh returns before loading ends, and no load starts
                    // when the parameter has no vessel id.
                    var task = FetchData();
                }

            }
        }

        /// <summary>
        /// The attachment and edit commands are checked through their fields, so commands the view
        /// has not yet read are skipped. The export command is read through its getter, which
        /// creates it, so it is always raised.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand.RaiseCanExecuteChanged();
            }

            if (_editTransactionCommand != null)
            {
                _editTransactionCommand.RaiseCanExecuteChanged();
            }

            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        bool CanExport()
        {
            // Export needs a vessel and at least one row in either grid, for example a summary
            // with rows but an empty, filtered transaction list still allows it.
            return !string.IsNullOrWhiteSpace(_vesselId) && ((TransactionDetails != null && TransactionDetails.Any()) || (SlopchestAccountDetails != null && SlopchestAccountDetails.Any()));
        }

        void ExportTransactionDetails()
        {
            // Not awaited; errors other than cancellation surface on the unobserved task.
            var task = ExportTransactionDetailsAsync();
        }

        async Task ExportTransactionDetailsAsync()
        {
            // The export is scoped by vessel, selected month and the account's own from/to dates.
            var exportToExcel = new ExportToExcelTransactionDetails(_vesselId, _selectedTransactionMonth, SelectedAccountDetails.FromDate, SelectedAccountDetails.ToDate);

            AddIsBusy();
            try
            {
                await exportToExcel.GetTransactionDetails();
            }
            catch (OperationCanceledException) { }

            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handler for the summary grid's selection. It switches the transactions from "all" to one
        /// type, and the type id is remembered for the footer on the next reload; a null selection
        /// changes nothing.
        /// </summary>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            if (selectedItem != null && TransactionDetails != null)
            {
                _transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        bool CanEditTransaction()
        {
            return TransactionDetails != null && TransactionDetails.SelectedItem != null;
        }

        void EditTransaction()
        {
            // A row with a debit amount is treated as a receipt, whatever its type, and opens the
            // receipts editor for that transaction id and date.
            if (TransactionDetails.SelectedItem.DebitAmount.HasValue) //receipts
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.SlopChest, TransactionDetails.SelectedItem.ID,
                    TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails == null ? null : new CrewOnboardParameters { AccountCurrencyId = _selectedAccountDetails.AccountCurrency, OahId = _selectedAccountDetails.OahId });
            }
            else
            {
                // Non-receipt rows are matched on the enum description text, so a type id that
                // matches none of these branches opens nothing.
                if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.SalestoDryAndOtherCrewCharges.GetDescription())
                {
                }
                else if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.DryStoresConsumed.GetDescription())
                {
                    // Consumed and deducted dry stores open the same screen and differ only in the
                    // third argument (true here, false below) and the transaction type.
                    VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, null, true, null, true, OBAccountType.SlopChest, OBTransactionType.DryStoresConsumed, _selectedTransactionMonth, _selectedAccountDetails != null ? _selectedAccountDetails.AccountCurrency : null, false);
                }
                else if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.DryStoresDeducted.GetDescription())
                {
                    VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, null, false, null, true, OBAccountType.SlopChest, OBTransactionType.DryStoresDeducted, _selectedTransactionMonth, _selectedAccountDetails != null ? _selectedAccountDetails.AccountCurrency : null, false);
                }
                else if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.Sales.GetDescription())
                {
                    // Sales rows open the galley transfer screen keyed by the row's ObaId and
                    // date.
                    VMService.ModuleNavigationService.OnboardCrewing.TransferToGalleyNavigation(NavigationContext, TransactionDetails.SelectedItem.TransactionTypeId,
                        _vesselId, TransactionDetails.SelectedItem.ObaId, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails == null ? null : new CrewOnboardParameters { AccountCurrencyId = _selectedAccountDetails.AccountCurrency, OahId = _selectedAccountDetails.OahId });
                }
            }
        }

        #endregion

        #region refresh methods

        /// <summary>
        /// The validation flag is ignored; any reset message empties both grids.
        /// </summary>
        void ResetTransaction(bool isValidated)
        {
            ResetTransactionDetails();
        }

        /// <summary>
        /// Full reload: repeats the FetchData checks and turns the transactions back to "all".
        /// </summary>
        void RefreshPage(bool result)
        {
            var task = RefreshList();
        }

        void RefreshDetails()
        {
            var task = RefreshList();
        }

        /// <summary>
        /// Awaiting FetchData keeps a failure from it on this task instead of the caller's thread.
        /// </summary>
        async Task RefreshList()
        {
            await FetchData();
        }

        /// <summary>
        /// Refresh the listing when Update the details
        /// </summary>
        void RefreshListing(bool result)
        {
            // Same gate as FetchData, but it leaves the IsAll state alone and only re-queries; it
            // takes the current token instead of creating one as FetchData does.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                var task = GetTransactions(token);
            }
        }

        void GetSummaryFooterDetails()
        {
            if (SlopchestAccountDetails != null && SlopchestAccountDetails.Any())
            {
                // Each summary row adds its own debit plus its sub-rows' debits, with nulls
                // counted as zero. For example, a row with debit 100 and sub-debits 20 and null
                // adds 120; a second row with only a credit of 50 adds 0 here.
                TotalReceipts = SlopchestAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));
                TotalPayments = SlopchestAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));
                // Continuing the example: receipts 120 minus payments 50 gives a carry-forward of
                // 70.
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                // An empty or null summary shows zeros rather than blank totals.
                TotalReceipts = 0;
                TotalPayments = 0;
                BalanceCarryForward = 0;
            }
        }
        #endregion

        #region private methods

        async Task FetchData()
        {
            // Loading needs a vessel id, a parameter and a finished setup; IsSetupNotDone true
            // means the grids are shown empty.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    TransactionDetails.IsAll = true;
                }
                // The pending request's token is released before a new one is made, so a slower
                // older response is cancelled and is not applied over a newer one.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await GetTransactions(token);
            }
            else
            {
                // Empty but non-null collections with the selection handler attached, so the view
                // binds to empty grids and picking still works after a later load.
                SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                SlopchestAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null);
            }
            // Runs on both branches so Export and Edit reflect the new data or its absence.
            RaiseCommandChanges();
        }

        async Task GetTransactions(CancellationToken token)
        {
            // Without an account or its currency the grids are reset and nothing is fetched.
            if (_selectedAccountDetails != null && !string.IsNullOrWhiteSpace(_selectedAccountDetails.AccountCurrency) && _selectedTransactionMonth != null)
            {
                // An empty collection for this month and account is shown while the request runs.
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);
                AccountTransactionDetail data = null;
                VesselAccountTransactionRequest request = new VesselAccountTransactionRequest { AccountType = OBAccountType.SlopChest, CurrencyId = _selectedAccountDetails.AccountCurrency, TransactionDate = _selectedTransactionMonth, VesselId = _vesselId };

                AddIsBusy();
                try
                {
                    // Only the account's OahId and the token go to the service; a cancelled call
                    // leaves data null, and the view then keeps its current grids.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(SelectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException) { }

                finally
                {
                    RemoveIsBusy();
                }

                if (data != null)
                {
                    // Clears both grids before the new data is applied; the footer call right
                    // after sees no summary and sets all totals to zero until summary rows arrive.
                    ResetTransactionDetails();
                    GetSummaryFooterDetails();
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {

                        if (data.ListDetails.Any(x => x.TransactionTypeId == OBTransactionType.BalanceB_F.GetKeyValue()))
                        {
                            // The brought-forward balance row is moved to the top so it always
                            // appears first; other rows keep the service's order.
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.BalanceB_F.GetKeyValue());
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }


                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);

                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, _vesselId, OBAccountType.SlopChest)).ToList());
                        // Uses the type remembered from the summary grid; null applies when no row
                        // was ever picked.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);

                        // Subscribed again on each rebuild; ResetTransactionDetails and Cleanup
                        // detach it before the collection is dropped.
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;

                        // Set after the handler is attached, so the summary grid's selection is
                        // also cleared.
                        TransactionDetails.IsAll = true;
                    }


                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // The summary grid is only filled when the response has summary rows;
                        // otherwise it stays empty with zero totals.
                        SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext,
                            data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
                        // The handler is attached after construction, so creating the collection
                        // does not apply a filter.
                        SlopchestAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        // Totals are recomputed now that summary rows exist.
                        GetSummaryFooterDetails();
                    }

                }
            }
            else
            {
                ResetTransactionDetails();

            }
        }

        /// <summary>
        /// Runs when the transactions go back to "all", clearing the summary pick so the two grids
        /// agree.
        /// </summary>
        void SelectedItemUnChecked()
        {
            if (SlopchestAccountDetails != null)
            {
                SlopchestAccountDetails.SelectedItem = null;
            }

        }

        /// <summary>
        /// Detaches handlers before Cleanup so the dropped collections cannot call back into this
        /// view model. It ends with an empty transaction collection, while the summary is left
        /// null.
        /// </summary>
        void ResetTransactionDetails()
        {
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (SlopchestAccountDetails != null)
            {
                SlopchestAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                SlopchestAccountDetails.Cleanup();
                SlopchestAccountDetails = null;
            }

            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null);
        }

        /// <summary>
        /// Designer sample documents only; they are built with the design navigation context, not
        /// the live one.
        /// </summary>
        void GetDocuments()
        {
            Items = new DocumentDetailCollectionViewModel(NavigationContext);
            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 4),
                Title = "Statement - Sept 2018",
                Description = "General Documentation"
            }, Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 5),
                Title = "Purchase - Longview",
                Description = "Payments"
            }, Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 6),
                Title = "Allowance - Sept 2018",
                Description = "Receipts"
            }, Common.Services.Default.NavigationContext.DesignContext()));
        }

        void NavigateToAttachments(string obaId)
        {
            // The vessel id is the one from the last Refresh.
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }

        #endregion

        /// <summary>
        /// Unregisters the messages first so no reload starts while the collections are being
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (SlopchestAccountDetails != null)
            {
                SlopchestAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                SlopchestAccountDetails.Cleanup();
                SlopchestAccountDetails = null;
            }

            // Clears the account list if one is held before dropping it.
            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }

            if (_items != null)
            {
                // Items are cleaned up before the list is cleared, so each document view model
                // releases its own state first.
                _items.Cleanup();
                _items.Clear();
                _items = null;
            }

            // Nulling the command fields lets RaiseCommandChanges skip them afterwards.
            _navigateAttachmentsCommand = null;
            _editTransactionCommand = null;
            base.Cleanup();
        }

        #region private props

        /// <summary>
        /// Backing fields for the bindable properties above; they change only through Set, except
        /// in Cleanup.
        /// </summary>
        VesselHeaderDetailViewModel _vesselSummaryDetails;

        string _releaseVersion;
        string _accountCurrency;

        AccountStatusDetail _selectedAccountDetails;
        AccountTransactionCollectionViewModel _transactionDetails;

        SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _slopchestAccountDetails;

        DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Null only before the first footer calculation; after it they hold numbers, zero when
        /// there is no summary.
        /// </summary>
        decimal? _totalReceipts;
        decimal? _totalPayments;
        decimal? _balanceCarryForward;

        #endregion
    }
}
