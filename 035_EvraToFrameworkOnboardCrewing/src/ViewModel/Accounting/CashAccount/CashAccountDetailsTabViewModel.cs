/*
 * Shows the details tab of an onboard crew cash account: a summary list of totals per transaction
 * type and a detailed transaction list, with receipt, payment and carry-forward totals, an Excel
 * export and navigation to attachments. Refresh takes a CrewOnboardParameters, stores the account,
 * month and vessel, and then FetchData or RefreshListing calls GetTransactions. GetTransactions
 * asks the onboard crew service for the account's transactions under a cancellation token and
 * rebuilds both collections from the result. Picking a summary row filters the detailed list to
 * that transaction type, and checking "all" in the detailed list clears that pick. Messenger
 * messages keyed "RefreshTransactions" and "ResetTransactions" reload or empty the lists, and
 * Cleanup unregisters them and detaches the collection events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount
{
    public class CashAccountDetailsTabViewModel : TabItemViewModel
    {
        #region Variable Declaration
        /// <summary>
        /// Transaction type of the summary row last picked in SelectedItemChanged; GetTransactions
        /// passes it to GetAccountFooterDetails when it rebuilds the detailed list.
        /// </summary>
        private string _transactionTypeId;
        private string _vesselId;
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Month whose transactions are loaded, taken from the Refresh parameter; OpeningBalMonth
        /// and the export also read it.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        /// <summary>
        /// Last Refresh parameter; RefreshListing and FetchData only load when it is set and its
        /// IsSetupNotDone flag is false.
        /// </summary>
        private CrewOnboardParameters _parameter;

        private string _releaseVersion;

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private AccountStatusDetail _selectedAccountDetails;

        private AccountTransactionCollectionViewModel _transactionDetails;

        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _cashAccountDetails;

        private DocumentDetailCollectionViewModel _items;

        private decimal? _totalReceipts;
        private decimal? _totalPayments;
        private decimal? _balanceCarryForward;
        private string _accountCurrency;

        #endregion Variable Declaration

        #region Command Initialization

        private RelayCommand _exportCommand;
        private RelayCommand<string> _navigateAttachmentsCommand;

        #endregion Command Initialization

        #region Property Declaration

        public string ReleaseVersion
        {
            get => _releaseVersion;
            set => Set(() => ReleaseVersion, ref _releaseVersion, value);
        }


        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }


        public AccountStatusDetail SelectedAccountDetails
        {
            get => _selectedAccountDetails;
            // Assigning a different, non-null account copies its currency and starts a reload;
            // assigning null only updates the command states.
            set
            {
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails,
                value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                        RefreshListing(true);
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get => _transactionDetails;
            set => Set(() => TransactionDetails, ref _transactionDetails, value);
        }

        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> CashAccountDetails
        {
            get => _cashAccountDetails;
            set => Set(() => CashAccountDetails, ref _cashAccountDetails, value);
        }

        /// <summary>
        /// Gets or sets the Related Attachments
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public decimal? TotalReceipts
        {
            get => _totalReceipts;
            set => Set(() => TotalReceipts, ref _totalReceipts, value);
        }

        public decimal? TotalPayments
        {
            get => _totalPayments;
            set => Set(() => TotalPayments, ref _totalPayments, value);
        }

        public decimal? BalanceCarryForward
        {
            get => _balanceCarryForward;
            set => Set(() => BalanceCarryForward, ref _balanceCarryForward, value);
        }
        public string OpeningBalMonth
        {
            // Labels the opening balance with the month before the selected one, as the
            // abbreviated month name in the current culture plus the year; a January selection
            // gives December of the previous year.
            get
            {
                return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year.ToString();
            }
        }
        public string AccountCurrency
        {
            get => _accountCurrency;
            set => Set(() => AccountCurrency, ref _accountCurrency, value);
        }
        #endregion Property Declaration

        #region Command Initialization

        public RelayCommand ExportCommand
        {
            // Created on first use, so RaiseCommandChanges can always call it; CanExport decides
            // whether it is enabled.
            get => _exportCommand ?? (_exportCommand = new RelayCommand(ExportTransactionDetails, CanExport));
        }

        public RelayCommand<string> NavigateAttachmentsCommand
        {
            // Created on first use; its argument is the id passed on to the attachments view.
            get => _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments));
        }


        #endregion Command Initialization

        #region Constructor

        /// <summary>
        /// Registers for the two messages with this instance as recipient; Cleanup must unregister
        /// with the same tokens and handlers.
        /// </summary>
        public CashAccountDetailsTabViewModel(INavigationContext context)
            : base(context, "DETAILS", true, true)
        {
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
        }

        /// <summary>
        /// Design-time constructor: in the designer it fills the tabs with sample rows, totals and
        /// attachments instead of calling the data service.
        /// </summary>
        public CashAccountDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS", false, true)
        {
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;


                CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetCashAccountDetails();
                GetDocuments();
            }
        }

        #endregion Constructor

        #region Command Methods

        #region Export Command

        /// <summary>
        /// Export needs a vessel and at least one row in either the detailed or the summary list.
        /// </summary>
        private bool CanExport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) &&
                ((TransactionDetails != null && TransactionDetails.Any()) ||
                 (CashAccountDetails != null && CashAccountDetails.Any()));
        }

        /// <summary>
        /// Runs the async export without awaiting it, so the command returns at once.
        /// </summary>
        private void ExportTransactionDetails()
        {
            var _ = ExportTransactionDetailsAsync();
        }

        private async Task ExportTransactionDetailsAsync()
        {
            // The export gets the vessel, month and the account's date range as they are when the
            // command runs.
            var exportToExcel = new ExportToExcelTransactionDetails(_vesselId, _selectedTransactionMonth, SelectedAccountDetails.FromDate, SelectedAccountDetails.ToDate);

            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
            // released even when the export is cancelled or throws.
            AddIsBusy();

            try
            {
                await exportToExcel.GetTransactionDetails();
            }
            catch (OperationCanceledException)
            {
                // Nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Export Command

        #endregion Command Methods

        #region Public Methods

        /// <summary>
        /// Reads the navigation parameter; any other parameter type leaves the current account,
        /// month and vessel in place and only reaches base.Refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _parameter = parameter as CrewOnboardParameters;

            if (_parameter != null)
            {
                // The setter runs before the month and vessel are updated, so a RefreshListing it
                // starts uses the values from the previous Refresh; on the first call the vessel
                // is still null, nothing is loaded there, and FetchData loads the data.
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                // Not awaited; FetchData sets the busy state itself and updates the command states
                // when it finishes.
                if (_vesselId != null) _ = FetchData();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-evaluates CanExecute so the export button follows changes to the vessel, the account
        /// and the row counts.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_navigateAttachmentsCommand != null)
                _navigateAttachmentsCommand.RaiseCanExecuteChanged();
            if (ExportCommand != null)
                ExportCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Handler for the summary list's selection: it turns off "all" in the detailed list and
        /// shows only rows of the picked transaction type, keeping the type for the next reload.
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

        /// <summary>
        /// Resets the transactions list
        /// </summary>
        private void ResetTransaction(bool result)
        {
            ResetTransactionDetails();
        }

        private void RefreshPage(bool result)
        {
            _ = RefreshList();
        }

        private void RefreshDetails()
        {
            _ = RefreshList();
        }

        /// <summary>
        /// Used by RefreshPage and RefreshDetails, which discard the returned task.
        /// </summary>
        private async Task RefreshList()
        {
            await FetchData();
        }

        /// <summary>
        /// Handler for the "RefreshTransactions" message and for the account setter; it cancels any
        /// load still running, takes a token for this one and starts GetTransactions without
        /// awaiting it.
        /// </summary>
        private void RefreshListing(bool result)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                _ = GetTransactions(token);
            }
        }
        /// <summary>
        /// Builds sample summary rows for the designer; two rows carry sub-details that are counted
        /// into the totals. With these values receipts are 9465.52 + 142 + 228 = 9835.52, payments
        /// are 1281.35 + 66 + 152 = 1499.35, and the carry-forward is 8336.17.
        /// </summary>
        private void GetCashAccountDetails()
        {
            int welfare4Aed = 280;
            int welfare4Usd = 66;
            int welfare2Aed = 76;
            int v1 = 700;
            int v2 = 100;
            var openingBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 9465.52m,
            };
            var purchaseBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 56,
            };
            var provisionBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Provisions",
                CreditAmount = 90,
            };
            var otherBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Others",
            };
            var welfareBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Welfare",
                CreditAmount = 35.35m,
            };

            var commissionBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Commission on Sale of Slopchest",
                CreditAmount = 300,
            };

            var cashReturnedFromWelfare = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Welfare",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = welfare4Aed,
                        InputCurrency = "AED",
                        AccountCurrency = "USD",
                        ExRateInputToAmount = 0.27m,
                        DebitAmount = 76
                    },
                                        new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Port",
                        AccountCurrency = "USD",
                        InputAmount = welfare4Usd,
                        ExRateInputToAmount = 4.7m,
                        CreditAmount = 66
                    },
                     new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Port",
                        AccountCurrency = "USD",
                        InputAmount = welfare4Usd,
                        ExRateInputToAmount = 4.7m,
                        DebitAmount = 66
                    },
                },
            };
            var cashReturnedToParty = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = welfare2Aed,
                        AccountCurrency = "USD",
                        ExRateInputToAmount = decimal.One,
                        DebitAmount = 76
                    },
                                        new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = welfare4Aed,
                        InputCurrency = "AED",
                        ExRateInputToAmount = 0.27m,
                        AccountCurrency = "USD",
                        DebitAmount = 76
                    },
                     new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Port",
                        InputAmount = welfare2Aed,
                        AccountCurrency = "USD",
                        ExRateInputToAmount = 15,
                        CreditAmount = 76
                    },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = welfare4Aed,
                        InputCurrency = "AED",
                        AccountCurrency = "USD ",
                        ExRateInputToAmount = 0.27m,
                        CreditAmount = 76
                    },
                     new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Port",
                        InputAmount = welfare2Aed,
                        AccountCurrency = "USD",
                        ExRateInputToAmount = 15,
                        DebitAmount = 76
                    },
                },
            };
            var cashAdvanceToCrew = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Advance to Crew",
                CreditAmount = v1,
            };
            var cashToOffSigner = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash to Offsigner",
                CreditAmount = v2,
            };

            // The order of this list is the display order, with the opening balance first, as
            // GetTransactions does for live data.
            var details = new List<OBCrewAccountTransactionDetailViewModel>
            {
                openingBalance,
                cashReturnedFromWelfare,
                cashReturnedToParty,
                cashAdvanceToCrew,
                cashToOffSigner,
                purchaseBalance,
                provisionBalance,
                otherBalance,
                welfareBalance,
                commissionBalance,
            };

            // Requires CashAccountDetails to be created first, as the design-time constructor
            // does.
            CashAccountDetails.AddRange(details);
            GetSummaryFooterDetails();
        }

        /// <summary>
        /// Recomputes the footer totals from the summary rows; an empty or missing list gives zero
        /// for all three.
        /// </summary>
        private void GetSummaryFooterDetails()
        {
            if (CashAccountDetails != null && CashAccountDetails.Any())
            {
                // Receipts add each row's debit, with null counted as 0, to the sum of its
                // sub-detail debits; Sum over nullable decimals skips nulls, and rows without
                // sub-details add 0.
                TotalReceipts = CashAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() +
                    (x.SubDetails != null
                        ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault()
                        : 0.0m));
                // Payments are computed the same way from credit amounts.
                TotalPayments = CashAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() +
                    (x.SubDetails != null
                        ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault()
                        : 0.0m));

                // For example, receipts of 9835.52 and payments of 1499.35 give a carry-forward of
                // 8336.17.
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                TotalReceipts = 0.0m;
                TotalPayments = 0.0m;
                BalanceCarryForward = 0.0m;
            }
        }

        /// <summary>
        /// Loads only when a vessel, a parameter and a completed setup are present; otherwise it
        /// sets up empty lists so the view has collections to bind to.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    // Resets the detailed list to show all rows before the reload; GetTransactions
                    // builds a new collection and sets IsAll again.
                    TransactionDetails.IsAll = true;
                }
                // Cancels any load still running before a new token is created, so an older
                // request cannot overwrite the newer result.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await GetTransactions(token);

            }
            else
            {
                // The selection handler is attached to each new summary collection, because a new
                // instance replaces the old one.
                CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                CashAccountDetails.OnSelectedItemChanged += SelectedItemChanged;

                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
            }

            // Runs after the awaited load, so the export reflects the rows that are now present.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the account transactions by the account's OahId and rebuilds both lists; without
        /// an account or currency it resets them instead.
        /// </summary>
        private async Task GetTransactions(CancellationToken token)
        {
            if (_selectedAccountDetails != null && !string.IsNullOrWhiteSpace(_selectedAccountDetails.AccountCurrency)
                && _selectedTransactionMonth != null)
            {
                AccountTransactionDetail data = null;

                var request = new VesselAccountTransactionRequest
                {
                    AccountType = _selectedAccountDetails.AccountType,
                    CurrencyId = SelectedAccountDetails.AccountCurrency,
                    TransactionDate = _selectedTransactionMonth,
                    VesselId = _vesselId,
                };

                AddIsBusy();

                try
                {
                    // A cancelled request leaves data null, so the lists and totals keep their
                    // previous content.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(_selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException)
                {
                    // Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result, or an empty part of it, leaves the matching collection unchanged.
                if (data != null)
                {
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // Moves the first opening-balance row to the top, so a list of Purchases,
                        // Opening Balance, Welfare becomes Opening Balance, Purchases, Welfare;
                        // other rows keep their order.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalance)))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalance));
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }
                        // A new collection is built for each load, tied to the month and account
                        // it was loaded for.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);

                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext
                            , _vesselId, OBAccountType.Cash)).ToList());
                        // Footer totals are computed for the transaction type picked earlier, if
                        // any, before "all" is switched back on.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);
                        // When the user checks "all" in the detailed list, SelectedItemUnChecked
                        // clears the summary selection so the two lists agree.
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        TransactionDetails.IsAll = true;
                    }

                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // Summary rows are built without a vessel id or account type, unlike the
                        // detailed rows above.
                        CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext,
                            data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());

                        CashAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        // Totals are recomputed only when summary rows arrive.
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
        /// Handler for the detailed list's IsAllChecked event; it clears the summary pick that set
        /// the filter.
        /// </summary>
        private void SelectedItemUnChecked()
        {
            if (CashAccountDetails != null)
            {
                CashAccountDetails.SelectedItem = null;
            }
        }

        /// <summary>
        /// Cleans up and drops both collections, then leaves an empty detailed list with no month
        /// or account; the summary list stays null until the next successful load.
        /// </summary>
        private void ResetTransactionDetails()
        {
            if (TransactionDetails != null)
            {
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (CashAccountDetails != null)
            {
                CashAccountDetails.Cleanup();
                CashAccountDetails = null;
            }

            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
        }
        /// <summary>
        /// Sample attachment rows shown only in the designer.
        /// </summary>
        private void GetDocuments()
        {
            Items = new DocumentDetailCollectionViewModel(NavigationContext, (AttachmentParameters)null);

            Items.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 4),
                Title = "Statement - Sept 2018",
                Description = "General Documentation"
            }, NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 5),
                Title = "Purchase - Longview",
                Description = "Payments"
            }, NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 9, 6),
                Title = "Allowance - Sept 2018",
                Description = "Receipts"
            }, NavigationContext.DesignContext()));
        }
        /// <summary>
        /// Opens the attachments view for the current vessel and the given id.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Unregisters the messages and cleans up the transaction collections
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);

            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (CashAccountDetails != null)
            {
                CashAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                CashAccountDetails.Cleanup();
                CashAccountDetails = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }

            if(_items != null)
            {
                _items.Clear();
                _items = null;
            }

            _navigateAttachmentsCommand = null;

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
