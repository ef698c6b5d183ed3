/*
 * Shows the welfare-account details tab for one vessel, account and month: a summary list of
 * transaction types with receipt, payment and balance totals, and a grid of the individual
 * transactions. Refresh stores the navigation parameters, then FetchData calls GetTransactions,
 * which loads the account from the onboard crew service and rebuilds both collections, wiring
 * events between them. Choosing a summary row filters the grid by transaction type, and checking
 * "all" in the grid clears the summary selection. Messenger messages trigger a reload or a reset,
 * and Cleanup unregisters them and detaches every handler that was attached.
 */
#region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.CrewOnBoard;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
    using EvraTo.Framework.Resource;

    #endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount
{
    public class WelfareAccountDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Holds the transaction type of the last summary row chosen; GetTransactions passes it to
        /// GetAccountFooterDetails, so the grid footer follows that choice after a reload.
        /// </summary>
        private string _transactionTypeId;
        private string _vesselId;
        /// <summary>
        /// Read to build the request currency: the first entry's AccountCurrency, or null when the
        /// list is null or empty.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// The month being viewed, set in Refresh. It feeds the service request, the
        /// opening-balance label, the export and the parameters passed when editing a transaction.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        /// <summary>
        /// Loading runs only while this is non-null and its IsSetupNotDone flag is false; otherwise
        /// FetchData shows empty collections.
        /// </summary>
        private CrewOnboardParameters _parameter;

        #region Properties

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        /// <summary>
        ///     Gets or sets the vessel summary details.
        /// </summary>
        /// <value>
        ///     The vessel summary details.
        /// </value>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        private string _releaseVersion;
        /// <summary>
        /// Gets or sets the release version.
        /// </summary>
        /// <value>
        /// The release version.
        /// </value>
        public string ReleaseVersion
        {
            get { return _releaseVersion; }
            set { Set(() => ReleaseVersion, ref _releaseVersion, value); }
        }

        /// <summary>
        /// Copied from the selected account whenever a non-null account is selected.
        /// </summary>
        private string _accountCurrency;
        /// <summary>
        /// Gets or sets the account currency.
        /// </summary>
        /// <value>
        /// The account currency.
        /// </value>
        public string AccountCurrency
        {
            get { return _accountCurrency; }
            set { Set(() => AccountCurrency, ref _accountCurrency, value); }
        }

        

        private AccountStatusDetail _selectedAccountDetails;
        /// <summary>
        /// Gets or sets the selected account details.
        /// </summary>
        /// <value>
        /// The selected account details.
        /// </value>
        public AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // account again updates nothing. A null account leaves AccountCurrency at its
                // previous value but still refreshes command states.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// A new instance replaces this on every successful load and on every reset. Handlers
        /// attached to an old instance must be removed before it is dropped.
        /// </summary>
        private AccountTransactionCollectionViewModel _transactionDetails;
        /// <summary>
        /// Gets or sets the crew transaction details.
        /// </summary>
        /// <value>
        /// The crew transaction details.
        /// </value>
        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get { return _transactionDetails; }
            set { Set(() => TransactionDetails, ref _transactionDetails, value); }
        }

        /// <summary>
        /// Summary rows, one per transaction type. SelectedItemChanged is attached to each new
        /// instance so that choosing a row filters TransactionDetails.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _welfareAccountDetails;
        /// <summary>
        /// Gets or sets the crew account details.
        /// </summary>
        /// <value>
        /// The crew account details.
        /// </value>
        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> WelfareAccountDetails
        {
            get { return _welfareAccountDetails; }
            set { Set(() => WelfareAccountDetails, ref _welfareAccountDetails, value); }
        }

        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Gets or sets the document items.
        /// </summary>
        /// <value>
        /// The document items.
        /// </value>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Nullable, but GetSummaryFooterDetails always assigns a number, so these footer totals
        /// hold zero rather than null once it has run.
        /// </summary>
        private decimal? _totalReceipts;
        /// <summary>
        /// Gets or sets the total receipts.
        /// </summary>
        /// <value>
        /// The total receipts.
        /// </value>
        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set { Set(() => TotalReceipts, ref _totalReceipts, value); }
        }

        private decimal? _totalPayments;
        /// <summary>
        /// Gets or sets the total payments.
        /// </summary>
        /// <value>
        /// The total payments.
        /// </value>
        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set { Set(() => TotalPayments, ref _totalPayments, value); }
        }

        /// <summary>
        /// Always TotalReceipts minus TotalPayments, as set by GetSummaryFooterDetails.
        /// </summary>
        private decimal? _balanceCarryForward;
        /// <summary>
        /// Gets or sets the balance carry forward.
        /// </summary>
        /// <value>
        /// The balance carry forward.
        /// </value>
        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set { Set(() => BalanceCarryForward, ref _balanceCarryForward, value); }
        }

        /// <summary>
        /// Gets the opening bal month.
        /// </summary>
        /// <value>
        /// The opening bal month.
        /// </value>
        public string OpeningBalMonth
        {
            // Label for the month before the selected one: a March selection gives the abbreviated
            // February name and the same year, and a January selection gives December with the
            // previous year. "MMM" follows the current culture.
            get { return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year.ToString(); }
        }

        #endregion

        #region "Commands"

        private RelayCommand<string> _navigateAttachmentsCommand;
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            // Created lazily on first access. The string argument is an attachment id forwarded to
            // NavigateToAttachments.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments)); }
        }

        private RelayCommand _editTransactionCommand;
        public RelayCommand EditTransactionCommand
        {
            // Enabled only while a grid row is selected, because EditTransaction reads that row
            // without a null check.
            get { return _editTransactionCommand ?? (_editTransactionCommand = new RelayCommand(EditTransaction, CanEditTransaction)); }
        }

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            // CanExport decides whether it is enabled; RaiseCommandChanges makes the view re-query
            // it.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportTransactionDetails, CanExport)); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="WelfareAccountDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public WelfareAccountDetailsTabViewModel(INavigationContext context) : base(context, "DETAILS", true, true)
        {
            // All three messages carry a bool that the handlers ignore. Cleanup must unregister
            // the same keys and handlers so messages stop reaching a discarded tab.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
        }
      
        /// <summary>
        /// Initializes a new instance of the <see cref="WelfareAccountDetailsTabViewModel"/> class.
        /// </summary>
        public WelfareAccountDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false, true)
        {
            // In the designer this fills the tab with sample rows and documents instead of calling
            // the service.
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;
                WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetWelfareAccountDetails();
                GetDocuments();
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(object parameter)
        {
            // A parameter of any other type makes _parameter null. Nothing loads until a vessel id
            // is present, and FetchData then applies its own guard.
            _parameter = parameter as CrewOnboardParameters;
            if (parameter != null)
            {
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                if (_vesselId != null) 
                { 
                    FetchData();
                }     
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // The attachments command is refreshed only if something has already created it.
            // Reading ExportCommand creates that command on demand, so its branch always runs.
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand.RaiseCanExecuteChanged();
            }
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        // Determines whether this instance can export.
        private bool CanExport()
        {
            // Export needs a vessel and at least one row in either the grid or the summary list;
            // two empty collections keep the command disabled.
            return !string.IsNullOrWhiteSpace(_vesselId)
                   && ((TransactionDetails != null && TransactionDetails.Any()) || (WelfareAccountDetails != null && WelfareAccountDetails.Any()));
        }

        // Export crew transaction details.
        private void ExportTransactionDetails()
        {
            // Starts the export without awaiting it, so the UI command returns at once while the
            // busy indicator shows progress.
            ExportTransactionDetailsAsync();
        }

        /// <summary>
        /// Exports the transaction details asynchronous.
        /// </summary>
        private async Task ExportTransactionDetailsAsync()
        {
            // Reads FromDate and ToDate from the selected account, so an account must be selected
            // before exporting.
            var exportToExcel = new ExportToExcelTransactionDetails(_vesselId , _selectedTransactionMonth , SelectedAccountDetails.FromDate , SelectedAccountDetails.ToDate);
            AddIsBusy();
            try
            {
                // AddIsBusy and RemoveIsBusy are paired by the finally block. A cancelled export
                // is ignored; any other exception ends up in the returned task.
                await exportToExcel.GetTransactionDetails();
            }
            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
            }
            
        }

        /// <summary>
        /// Selecteds the item changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            // A null selection is ignored, so the grid keeps its current filter when the summary
            // selection is cleared.
            if (selectedItem != null && TransactionDetails != null)
            {
                _transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                // Turning IsAll off first makes the grid show only rows of the chosen type. The
                // type id is kept for footer totals after the next reload.
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        private bool CanEditTransaction()
        {
            return TransactionDetails != null && TransactionDetails.SelectedItem != null;
        }

        /// <summary>
        /// Edits the transaction.
        /// </summary>
        private void EditTransaction()
        {
            // A row with a debit amount is a receipt and opens the receipts view; any other row,
            // including one with only a credit, opens the payments view.
            if (TransactionDetails.SelectedItem.DebitAmount.HasValue)
            {
                // Account currency, header id and month are passed on only when an account is
                // selected; otherwise the parameter object is null.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.WelfareAccount, TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails != null ? new CrewOnboardParameters()
                {
                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                    OahId = _selectedAccountDetails.OahId,
                    StartDate = _selectedTransactionMonth
                } : null);
            }
            else
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, _vesselId, OBAccountType.WelfareAccount, TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails != null ? new CrewOnboardParameters()
                {
                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                    OahId = _selectedAccountDetails.OahId,
                    StartDate = _selectedTransactionMonth,
                } : null);
            }
        }

        /// <summary>
        /// Resets the transaction.
        /// </summary>
        /// <param name="isValidated">if set to <c>true</c> [is validated].</param>
        private void ResetTransaction(bool isValidated)
        {
            // Handler for the "ResetTransactions" message; clears both collections regardless of
            // the payload.
            ResetTransactionDetails();
        }

        /// <summary>
        /// Refreshes the page.
        /// </summary>
        /// <param name="result">if set to <c>true</c> [result].</param>
        private void RefreshPage(bool result)
        {
            // Handler for "RefreshAccountDetails"; reloads through FetchData, so IsAll is reset
            // and command states are refreshed.
            RefreshList();
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private void RefreshDetails()
        {
            // Starts the reload without awaiting it, in the same way as RefreshPage.
            RefreshList();
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private async Task RefreshList()
        {
            await FetchData();
        }

        /// <summary>
        /// Refreshes the listing.
        /// </summary>
        /// <param name="result">if set to <c>true</c> [result].</param>
        private void RefreshListing(bool result)
        {
            // Uses the same guard as FetchData but skips its empty-state branch, so a failed guard
            // leaves the current lists unchanged. The reload is started without awaiting and does
            // not refresh command states.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                // The previous token is released before a new one is obtained, so an earlier load
                // is not left holding the current token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                GetTransactions(token);
            }
        }

        #region "Temporary Listing displayed"

        /// <summary>
        /// Gets the crew account details.
        /// </summary>
        private void GetWelfareAccountDetails()
        {
            // Sample rows built in code; the receipt row's sub-detail converts 280 in the input
            // currency at a 0.27 rate into a debit of 76.
            var receiptAmount = 280;
            var details0 = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 150
            };
            var details1 = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 300
            };
            var details2 = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Others",
                CreditAmount = 0
            };
            var details = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Ship's Cashbox",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = receiptAmount,
                        InputCurrency = "AED",
                        AccountCurrency = "USD",
                        ExRateInputToAmount = (decimal)0.27,
                        DebitAmount = (decimal)76,
                    }
                }
            };
            var details3 = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",
            };

            var crewAccountDetails = new List<OBCrewAccountTransactionDetailViewModel>();

            // Rows are added with the opening balance first, the same order GetTransactions
            // enforces for live data.
            crewAccountDetails.Add(details0);
            crewAccountDetails.Add(details);
            crewAccountDetails.Add(details3);
            crewAccountDetails.Add(details1);
            crewAccountDetails.Add(details2);

            // AddRange with the list itself appends a second copy of the five rows, giving ten.
            crewAccountDetails.AddRange(crewAccountDetails);

            // Totals are computed from WelfareAccountDetails, not from the local list built above.
            GetSummaryFooterDetails();
        }

        /// <summary>
        /// Gets the summary footer details.
        /// </summary>
        private void GetSummaryFooterDetails()
        {
            // Each row adds its own amount plus the sum of its sub-detail amounts, with null
            // treated as zero. For example, rows with debit 150, with one sub-detail debit of 76,
            // and with credit 300 give receipts 226, payments 300 and a balance of -74.
            if (WelfareAccountDetails != null && WelfareAccountDetails.Any())
            {
                TotalReceipts = WelfareAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0m));
                TotalPayments = WelfareAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0m));
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                // With no summary rows all three totals become zero rather than null, so the
                // footer always shows numbers.
                TotalReceipts = 0.0m;
                TotalPayments = 0.0m;
                BalanceCarryForward = 0.0m;
            }
        }

        #endregion "Temporary Listing displayed"

        /// <summary>
        /// Loads the data
        /// </summary>
        private async Task FetchData()
        {
            // The guard matches RefreshListing: a non-blank vessel id, parameters present and
            // setup done.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    // Resets the grid to show all rows before the reload; GetTransactions builds a
                    // new grid that also starts with IsAll true.
                    TransactionDetails.IsAll = true;
                }
                // Releases the previous load's token and creates a new one, so the newest load
                // owns the current token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetTransactions(token);
            }
            else
            {
                // Without a vessel or finished setup the tab shows empty collections.
                // SelectedItemChanged is still attached so the summary list behaves as it does
                // after a load.
                WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                WelfareAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext);
            }

            // Runs after either branch so export and attachment commands reflect the new
            // collections.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the transactions.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetTransactions(CancellationToken token)
        {
            // Needs a selected account with a non-blank currency; otherwise both collections are
            // reset to empty.
            if (_selectedTransactionMonth != null && !string.IsNullOrWhiteSpace(_selectedAccountDetails.AccountCurrency) && _selectedTransactionMonth != null)
            {
                AccountTransactionDetail data = null;
                var request = new VesselAccountTransactionRequest()
                {
                    AccountType = OBAccountType.WelfareAccount,
                    CurrencyId = _accountDetails != null && _accountDetails.FirstOrDefault() != null ? _accountDetails.FirstOrDefault().AccountCurrency : null,
                    TransactionDate = _selectedTransactionMonth,
                    VesselId = _vesselId,
                };

                AddIsBusy();
                try
                {
                    // Only the selected account's header id and the token are sent to the service.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(SelectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result, as after a cancelled call, leaves the collections exactly as they
                // were.
                if (data != null)
                {
                    // Clears the old collections and detaches their handlers before the new data
                    // is applied.
                    ResetTransactionDetails();
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // Moves the opening-balance row to the front: if it arrives third of five,
                        // it is removed and inserted at index 0, and the other rows keep their
                        // relative order.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalanceTransactionType)))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalanceTransactionType));
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0,item);
                        }
                        // The grid is rebuilt with the month and account so it can compute its own
                        // footer totals.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth , _selectedAccountDetails);
                        TransactionDetails.AddRange(
                            data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, _vesselId, OBAccountType.WelfareAccount))
                                .ToList());
                        // Applies footer totals for the remembered transaction type from the last
                        // summary selection.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);
                        // The handler is attached before IsAll is set, so any IsAllChecked raised
                        // by that assignment already clears the summary selection.
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        TransactionDetails.IsAll = true;
                    }

                    // Summary rows are rebuilt only when the service returns some. When it returns
                    // none, WelfareAccountDetails stays null after the reset, so the footer totals
                    // fall to zero.
                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext, data.SummaryDetails.Select(
                                x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
                        WelfareAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        GetSummaryFooterDetails();
                    }
                    else
                    {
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
        /// Raised when the grid's "all" option is checked; clearing the summary selection keeps the
        /// two lists consistent, and SelectedItemChanged ignores the resulting null.
        /// </summary>
        private void SelectedItemUnChecked()
        {
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.SelectedItem = null;
            }
        }

        private void ResetTransactionDetails()
        {
            // Handlers are detached before Cleanup so the discarded collections cannot call back
            // into this tab.
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                WelfareAccountDetails.Cleanup();
                WelfareAccountDetails = null;
            }
            // Ends with an empty grid rather than null, while WelfareAccountDetails is left null
            // until the next load fills it.
            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext);
        }

        /// <summary>
        /// Gets the documents.
        /// </summary>
        private void GetDocuments()
        {
            // Design-time sample documents, each created with the design navigation context rather
            // than this tab's context.
            Items = new DocumentDetailCollectionViewModel(NavigationContext);

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 04),
                Title = "Statement - Sept 2018",
                Description = "General Documentation",
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 05),
                Title = "Purchase - Longview",
                Description = "Payments",
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 06),
                Title = "Allowance - Sept 2018",
                Description = "Receipts",
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
        }

        /// <summary>
        /// Navigates to attachments.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            // Opens the attachments view for the current vessel and the given attachment id; the
            // last argument is passed as null.
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="T:GalaSoft.MvvmLight.ViewModelBase" /> is
        /// reclaimed by garbage collection.
        /// </summary>
        public override void Cleanup()
        {
            // Mirrors the three registrations in the first constructor, with the same keys and
            // handlers.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);

            // Same teardown as ResetTransactionDetails, except that no new empty grid is created
            // afterwards.
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                WelfareAccountDetails.Cleanup();
                WelfareAccountDetails = null;
            }
            // Clears the cached account list and the documents so the tab stops referencing their
            // items.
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
                _items.Clear();
                _items = null;
            }

            // Lazily created commands are dropped here; the export command field is not cleared.
            _navigateAttachmentsCommand = null;
            _editTransactionCommand = null;

            // Base cleanup runs last, after this tab's own handlers and collections are released.
            base.Cleanup();
        }
    }
}
