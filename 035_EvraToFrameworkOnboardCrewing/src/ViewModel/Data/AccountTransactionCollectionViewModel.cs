/*
 * Holds the transactions of one onboard account as row view models and drives a grid's filtered
 * view, its footer totals and a context menu with Print, Edit and Delete. The constructor sets the
 * view filter, the menu and the status lists used by validation. The IsAll, IsReceipts,
 * IsPayments, IsSales and IsPurchases flags and FilterByTransactionType feed the Filter predicate
 * and GetAccountFooterDetails. The Set* methods store payroll and navigation state that the
 * commands read later. Edit and delete first await HasValidationErrors, which can call the crew
 * payroll service, and then either navigate to an editor or call the delete service and broadcast
 * refresh messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The rows are OBCrewAccountTransactionDetailViewModel items. View is the collection view the
    /// grid binds to, and the Filter predicate set in the constructor decides which rows it shows.
    /// </summary>
    public class AccountTransactionCollectionViewModel : SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>
    {
        /// <summary>
        /// Invoked only when IsAll changes to true, after the view has been refreshed, so the owner
        /// can update its own check state.
        /// </summary>
        public Action IsAllChecked;
        /// <summary>
        /// Called with true before and false after the crew payroll status request, so the owning
        /// view shows busy while validation waits on the server.
        /// </summary>
        public Action<bool> MarkParentAsBusy;

        /// <summary>
        /// When true, CanEditTransaction and CanDeleteTransaction return false. It is set only
        /// through SetIsNavigatedFromVCAOVerview.
        /// </summary>
        private bool _isNavigatedFromVCAOVerview;
        /// <summary>
        /// Passed to the edit screens as the selected or start date. Where the target needs a
        /// non-null date, null becomes default(DateTime).
        /// </summary>
        private DateTime? _selectableStartDate;
        /// <summary>
        /// The account whose transactions are listed. Its status, type, vessel, currency and OahId
        /// gate the commands and fill the navigation parameters. It stays null when the constructor
        /// gets no account.
        /// </summary>
        private AccountStatusDetail _selectedAccount;
        /// <summary>
        /// A non-blank value makes Filter keep only rows whose MappingTransactionTypeId equals it.
        /// Null or blank falls back to the debit and credit rules.
        /// </summary>
        private string _transactionTypeId;
        private string _accountingCompanyId;
        /// <summary>
        /// These two flags are set by their Set* methods and checked first in HasValidationErrors.
        /// When either is true, the crew status request is skipped.
        /// </summary>
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;
        /// <summary>
        /// _payId and _ophId are sent only in the crew payroll status request.
        /// </summary>
        private string _payId;
        private string _ophId;

        /// <summary>
        /// The status entry for the selected row's crew from the latest GetCrewPayrollVCAStatus
        /// call. It is null when nothing matched or the call was cancelled.
        /// </summary>
        private CrewPayrollVCAStatusResponse _crewStatus;
        /// <summary>
        /// The three lists are filled in the constructor. The first holds the Submitted and Closed
        /// transaction statuses, the second holds the payroll statuses that count as closed, and
        /// the third holds the earning, deduction and other-transfer type ids that trigger payroll
        /// validation.
        /// </summary>
        private List<string> _transactionStatusIdsToValidate;
        private List<string> _payrollStatusIdsToValidate;
        private List<string> _transactionIdsToValidate;
        /// <summary>
        /// HasValidationErrors writes its result here instead of returning it. EditTransaction and
        /// DeleteTransaction read it right after awaiting that call.
        /// </summary>
        private bool _hasValidationErrors;

        #region Properties

        private OBCrewAccountTransactionDetailViewModel _selectedItem;
        /// <summary>
        /// A change re-evaluates the CanExecute state of all three commands, so the menu items
        /// enable or disable with the grid selection.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Created just before a report export and set back to null by CleanupProgess, either when
        /// the export finishes or when it raises ProgressComplete.
        /// </summary>
        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        private bool _isAll;
        /// <summary>
        /// When it turns on, the view is refreshed, the owner is notified and the totals are summed
        /// over all rows with no type filter. Both on and off end in TransactionTypeChanged, which
        /// sets the footer visibility and refreshes again.
        /// </summary>
        public bool IsAll
        {
            get { return _isAll; }
            set
            {
                if (Set(() => IsAll, ref _isAll, value))
                {
                    if (IsAll)
                    {
                        View.Refresh();
                        IsAllChecked?.Invoke();
                        // Passing null makes the totals cover every row, even if a transaction
                        // type filter is still stored.
                        GetAccountFooterDetails(null);
                    }

                    TransactionTypeChanged();
                }
            }
        }

        private bool _isReceipts;
        /// <summary>
        /// The setters of IsReceipts, IsPayments, IsSales and IsPurchases only store the flag.
        /// Filter and TransactionTypeChanged read them the next time IsAll changes or the view is
        /// refreshed.
        /// </summary>
        public bool IsReceipts
        {
            get { return _isReceipts; }
            set
            {
                Set(() => IsReceipts, ref _isReceipts, value);
            }
        }

        private bool _isPayments;
        public bool IsPayments
        {
            get { return _isPayments; }
            set
            {
                Set(() => IsPayments, ref _isPayments, value);
            }
        }

        /// <summary>
        /// TotalReceipts sums DebitAmount and TotalPayments sums CreditAmount. Both are computed in
        /// GetAccountFooterDetails.
        /// </summary>
        private decimal? _totalReceipts;
        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set
            {
                Set(() => TotalReceipts, ref _totalReceipts, value);
            }
        }

        private decimal? _totalPayments;
        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set
            {
                Set(() => TotalPayments, ref _totalPayments, value);
            }
        }

        /// <summary>
        /// TotalSales sums CreditAmount and TotalPurchases sums DebitAmount. Only
        /// GetSlopchestAccountFooterDetails sets them.
        /// </summary>
        private decimal? _totalSales;
        public decimal? TotalSales
        {
            get { return _totalSales; }
            set
            {
                Set(() => TotalSales, ref _totalSales, value);
            }
        }

        private decimal? _totalPurchases;
        public decimal? TotalPurchases
        {
            get { return _totalPurchases; }
            set
            {
                Set(() => TotalPurchases, ref _totalPurchases, value);
            }
        }

        private bool _isSales;
        public bool IsSales
        {
            get { return _isSales; }
            set
            {
                Set(() => IsSales, ref _isSales, value);
            }
        }

        private bool _isPurchases;
        public bool IsPurchases
        {
            get { return _isPurchases; }
            set
            {
                Set(() => IsPurchases, ref _isPurchases, value);
            }
        }

        /// <summary>
        /// Either receipts minus payments or purchases minus sales, depending on which footer
        /// method ran last.
        /// </summary>
        private decimal? _balanceCarryForward;

        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set { Set(() => BalanceCarryForward, ref _balanceCarryForward, value); }
        }

        /// <summary>
        /// Built once in the constructor with Print, Edit and Delete entries, each bound to the
        /// matching command. It stays null when no account was given.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;

        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set
            {
                Set(() => MasterContextMenu, ref _masterContextMenu, value);
            }
        }

        /// <summary>
        /// Set together by TransactionTypeChanged to choose which footer total is shown.
        /// </summary>
        private bool _isTotalReceiptsVisible;
        public bool IsTotalReceiptsVisible
        {
            get { return _isTotalReceiptsVisible; }
            set { Set(() => IsTotalReceiptsVisible, ref _isTotalReceiptsVisible, value); }
        }

        private bool _isTotalPaymentsVisible;
        public bool IsTotalPaymentsVisible
        {
            get { return _isTotalPaymentsVisible; }
            set { Set(() => IsTotalPaymentsVisible, ref _isTotalPaymentsVisible, value); }
        }

        private RelayCommand _editTransactionCommand;
        /// <summary>
        /// Each command is created lazily on first access. Cleanup nulls the backing fields, so a
        /// later access creates a new command.
        /// </summary>
        public RelayCommand EditTransactionCommand
        {
            get
            {
                return _editTransactionCommand ??
                       (_editTransactionCommand =
                           new RelayCommand(EditTransaction, CanEditTransaction));
            }
        }

        private RelayCommand _deleteTransactionCommand;
        public RelayCommand DeleteTransactionCommand
        {
            get
            {
                return _deleteTransactionCommand ??
                       (_deleteTransactionCommand =
                           new RelayCommand(DeleteTransaction, CanDeleteTransaction));
            }
        }

        private RelayCommand _printTransactionCommand;
        public RelayCommand PrintTransactionCommand
        {
            get
            {
                return _printTransactionCommand ??
                       (_printTransactionCommand =
                           new RelayCommand(PrintTransaction, CanPrintTransaction));
            }
        }

        #endregion

        /// <summary>
        /// Every setup step runs only when an account is supplied. Without one, the view keeps no
        /// filter, the menu and the validation lists stay null, and the commands are not raised.
        /// </summary>
        public AccountTransactionCollectionViewModel(INavigationContext context,DateTime? selectableStartDate = null, AccountStatusDetail selectedAccount = null)
            : base(context)
        {
            if (selectedAccount != null)
            {
                _selectedAccount = selectedAccount;
                // From here on, the grid shows only the rows that Filter accepts.
                View.Filter = Filter;
                _selectableStartDate = selectableStartDate;
                MasterContextMenu = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
                MasterContextMenu.Add(new MenuItem() { Label = "Print", Command = PrintTransactionCommand, Icon = new ResourceIcon("PrintGeometry") });
                MasterContextMenu.Add(new MenuItem() { Label = "Edit", Command = EditTransactionCommand, Icon = new ResourceIcon("EditGeometry") });
                MasterContextMenu.Add(new MenuItem() { Label = "Delete", Command = DeleteTransactionCommand, Icon = new ResourceIcon("DeleteGeometry") });

                // The enum key values are computed once here so that HasValidationErrors can match
                // status and type ids by string.
                _transactionStatusIdsToValidate = new List<string>() { EnumsHelper.GetKeyValue(OBTransactionStatus.Submitted), EnumsHelper.GetKeyValue(OBTransactionStatus.Closed) };
                _payrollStatusIdsToValidate = new List<string>() { EnumsHelper.GetKeyValue(PayrollStatus.CrewAccountingDone), EnumsHelper.GetKeyValue(PayrollStatus.ApproveAccounts), EnumsHelper.GetKeyValue(PayrollStatus.PayrollConfirmed) };
                _transactionIdsToValidate = new List<string>() { EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Earnings), EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Deductions), EnumsHelper.GetKeyValue(EarningDeductionTransactionType.OtherTransfer) };

                // Raised once so the menu entries start in the right state for an empty selection.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Deletion needs an active account and a selected row with a non-blank transaction type
        /// that is not one of the six balance or stock types, such as opening balance or stock in
        /// hand. It is also blocked when the page was reached from the VCA overview.
        /// </summary>
        private bool CanDeleteTransaction()
        {
            return _selectedAccount != null &&
                   _selectedAccount.AccountStatus == OBAccountStatus.Active &&
                   SelectedItem != null &&
                   !string.IsNullOrWhiteSpace(SelectedItem.TransactionTypeId) &&
                   !(SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.CashBalanceCarriedForward)) ||
                     SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.CashBalanceBroughtForward)) ||
                     SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalance)) ||
                     SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.StockInHand)) ||
                     SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.OpeningStockBalance)) ||
                     SelectedItem.TransactionTypeId.Equals(
                         EnumsHelper.GetKeyValue(OBTransactionType.BetweenStockInHand))) && !_isNavigatedFromVCAOVerview;
        }

        /// <summary>
        /// Validation runs first and shows its own alert. Interlinked rows get a server-built
        /// confirmation through GetInterlinkedTxDeleteMessage. Other rows get a plain yes or no
        /// prompt, and only a true answer starts the delete.
        /// </summary>
        private async void DeleteTransaction()
        {
            await HasValidationErrors("delete");
            if (!_hasValidationErrors)
            {
                // Releasing the current token before creating a new one drops any earlier request
                // that used it.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The interlinked branch starts the server call and does not await it. That method
                // creates its own token for the delete.
                if (SelectedItem.IsTransactionInterlinkedWithOtherAccount.Value)
                {
                    Task task = GetInterlinkedTxDeleteMessage();
                }
                else
                {
                    // A null answer or false counts as no, and nothing is sent.
                    VMService.DialogService.Confirm("Do you want delete the transaction ?", (result) =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            Task task = DeleteTransaction(token);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Fetches a warning text for the row's transaction type and account type, shows it with a
        /// continue prompt, and deletes only on yes. The busy counter is released in finally, even
        /// on cancellation.
        /// </summary>
        private async Task GetInterlinkedTxDeleteMessage()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<string> message = null;
            AddIsBusy();

            try
            {
                message =
                  await
                      VMService.DataService.VesselOnboardCrewService.GetInterlinkedTxDeleteMessage(SelectedItem.TransactionTypeId, SelectedItem.AccountTypeId, token);
            }
            catch (OperationCanceledException)
            {
                // Cancellation ends the flow silently, with no dialog and no delete.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (message != null)
            {
                // The server text is shown first, then the question on a new line. When the
                // response is null, no prompt appears.
                VMService.DialogService.Confirm(message.Result + Environment.NewLine + "Do you want to continue?",
                     (ConfirmationMessage) =>
                     {
                         if (ConfirmationMessage != null && ConfirmationMessage.HasValue && ConfirmationMessage.Value)
                         {
                             // A fresh token is created at confirmation time because the earlier
                             // one may have been replaced while the dialog was open.
                             this.ReleaseCurrentCancelationToken();
                             CancellationToken confirmToken = CreateCurrentCancelationToken();

                             Task task = DeleteTransaction(confirmToken);
                         }
                     });
            }
        }

        /// <summary>
        /// Sends the row's ObaId with the account's vessel id. Cancellation returns without a
        /// message, and the busy counter is always released.
        /// </summary>
        private async Task DeleteTransaction(CancellationToken token)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> result = null;
            AddIsBusy();

            try
            {
                var request = new DeleteOBTransactionRequest
                {
                    ObaId = SelectedItem.ObaId, VesselId = _selectedAccount.VesselId
                };

                result =
                    await
                        VMService.DataService.VesselOnboardCrewService.DeleteOBTransaction(request, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a response whose Result is true counts as success. A null or false response
            // shows nothing.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Transaction deleted successfully.");
                // These four tokens let other open views, such as the landing page, fleet overview
                // and account details, reload after the delete. This collection is expected to be
                // reloaded through the RefreshTransactions message, because it does not remove the
                // row itself.
                Messenger.Default.Send(true, "RefreshTransactions");
                Messenger.Default.Send(true, "RefreshLandingPage");
                Messenger.Default.Send(true, "RefreshFleetOverviewPage");
                Messenger.Default.Send(true, "RefreshAccountDetails");
            }
        }

        /// <summary>
        /// Uses the same conditions as CanDeleteTransaction: an active account, a typed selection
        /// outside the six balance and stock types, and not reached from the VCA overview.
        /// </summary>
        private bool CanEditTransaction()
        {
            return _selectedAccount != null && _selectedAccount.AccountStatus == OBAccountStatus.Active && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.TransactionTypeId) &&
                   !(SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.CashBalanceCarriedForward)) ||
                     SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.CashBalanceBroughtForward))
                      || SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.OpeningBalance)) ||
                         SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.StockInHand))
                         || SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.OpeningStockBalance)) ||
                          SelectedItem.TransactionTypeId.Equals(EnumsHelper.GetKeyValue(OBTransactionType.BetweenStockInHand)))
                   && !_isNavigatedFromVCAOVerview;
        }

        /// <summary>
        /// After validation, picks an editor screen from the account type and the row's type, then
        /// from whether the row has a debit or a credit amount. Each branch passes the row's ObaId
        /// so that the editor opens that transaction in edit mode.
        /// </summary>
        private async void EditTransaction()
        {
            await HasValidationErrors("edit");
            if (!_hasValidationErrors)
            {
                // Earning and deduction accounts have the most routes. The specific transaction
                // types are tested before the debit or credit fallback, so a deduction row goes to
                // the sales-to-crew editor even though it has an amount.
                if (_selectedAccount.AccountType == OBAccountType.CrewEarningDeduction)
                {
                    if (SelectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Deductions))
                    {
                        // IsEditMode together with ObaId makes the target screen load the existing
                        // transaction. A null start date becomes default(DateTime).
                        var parameter = new CrewOnboardParameters()
                        {
                            AccountCurrencyId = _selectedAccount.AccountCurrency,
                            IsEditMode = true,
                            SelectedDate = _selectableStartDate ?? default(DateTime),
                            VesselId = _selectedAccount.VesselId,
                            AccountType = OBAccountType.CrewEarningDeduction,
                            TransactionName = SelectedItem.TransactionTypeDescription,
                            TransactionType_PsnId = SelectedItem.TransactionTypeId,
                            ObaId = SelectedItem.ObaId,
                        };

                        VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, parameter);
                    }
                    else if (SelectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.GalleyPurchasesPaidByCash))
                    {
                        // The galley cash and owners routes differ only in the third argument,
                        // true for cash and false for owners, and in the transaction type passed.
                        VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _selectedAccount.VesselId, true, SelectedItem.ObaId, true,
                            OBAccountType.CrewEarningDeduction, OBTransactionType.GalleyPurchasesPaidByCash, _selectableStartDate ?? default(DateTime), _selectedAccount.AccountCurrency, false);
                    }
                    else if (SelectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.GalleyPurchasesPaidByOwners))
                    {
                        VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _selectedAccount.VesselId, false, SelectedItem.ObaId, true,
                            OBAccountType.CrewEarningDeduction, OBTransactionType.GalleyPurchasesPaidByOwners, _selectableStartDate ?? default(DateTime), _selectedAccount.AccountCurrency, false);
                    }
                    else if (SelectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.CommissionEarnedOnSaleOfSlopchest))
                    {
                        // Only the slopchest commission route passes true as the last argument.
                        // The two galley routes pass false.
                        VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _selectedAccount.VesselId, false, SelectedItem.ObaId, true,
                            OBAccountType.CrewEarningDeduction, OBTransactionType.CommissionEarnedOnSaleOfSlopchest, _selectableStartDate ?? default(DateTime), _selectedAccount.AccountCurrency, true);
                    }
                    else if (SelectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.SalesSlopchestTransferredToGalley))
                    {
                        // The currency here comes from the row's AccountCurId, not from the
                        // account.
                        VMService.ModuleNavigationService.OnboardCrewing.TransferToGalleyNavigation(NavigationContext, SelectedItem.TransactionTypeId, SelectedItem.ObaId, _selectedAccount.VesselId,
                            _selectableStartDate ?? default(DateTime), new CrewOnboardParameters()
                            {
                                AccountCurrencyId = SelectedItem.AccountCurId,
                                OahId = _selectedAccount.OahId
                            });
                    }
                    else if (SelectedItem.DebitAmount.HasValue)
                    {
                        // The receipts editor gets the account currency and also gets the row
                        // currency as EarningAccountCurrency. A row with neither a debit nor a
                        // credit amount matches no branch, so nothing opens.
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext,
                            _selectedAccount.VesselId, _selectedAccount.AccountType, SelectedItem.ObaId, _selectableStartDate, new CrewOnboardParameters()
                            {
                                AccountCurrencyId = _selectedAccount.AccountCurrency,
                                OahId = _selectedAccount.OahId,
                                AccountingCompanyId = _accountingCompanyId,
                                EarningAccountCurrency = SelectedItem.AccountCurId
                            });
                    }
                    else if (SelectedItem.CreditAmount.HasValue)
                    {
                        // The payments editor takes the currency from the row and also receives
                        // the transaction name.
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext,
                            _selectedAccount.VesselId, _selectedAccount.AccountType, SelectedItem.ObaId, _selectableStartDate, new CrewOnboardParameters()
                            {
                                AccountCurrencyId = SelectedItem.AccountCurId,
                                OahId = _selectedAccount.OahId,
                                AccountingCompanyId = _accountingCompanyId,
                                StartDate = _selectableStartDate,
                                TransactionName = SelectedItem.TransactionTypeDescription
                            });
                    }
                }
                else if (_selectedAccount.AccountType == OBAccountType.WelfareAccount && _selectedItem.TransactionTypeId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.OtherTransfer))
                {
                    // On welfare accounts, only other-transfer rows open the sales-to-crew editor.
                    // The rest fall through to the generic debit or credit routing below.
                    var parameter = new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccount.AccountCurrency,
                        IsEditMode = true,
                        SelectedDate = _selectableStartDate ?? default(DateTime),
                        VesselId = _selectedAccount.VesselId,
                        AccountType = OBAccountType.WelfareAccount,
                        TransactionName = SelectedItem.TransactionTypeDescription,
                        TransactionType_PsnId = SelectedItem.TransactionTypeId,
                        ObaId = SelectedItem.ObaId,
                    };

                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, parameter);
                }
                else
                {
                    // Generic routing for every other account type. A debit row opens receipts
                    // with the account currency. Any other row, including one with no amounts,
                    // opens payments with the row's currency.
                    if (SelectedItem.DebitAmount.HasValue)
                    {
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext,
                            _selectedAccount.VesselId, _selectedAccount.AccountType, SelectedItem.ObaId, _selectableStartDate, new CrewOnboardParameters()
                            {
                                AccountCurrencyId = _selectedAccount.AccountCurrency,
                                OahId = _selectedAccount.OahId,
                                AccountingCompanyId = _accountingCompanyId,
                                StartDate = _selectableStartDate
                            });
                    }
                    else
                    {
                        // Unlike the earning and deduction branch, this else has no CreditAmount
                        // check, so a row with no amount still opens payments.
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext,
                             _selectedAccount.VesselId, _selectedAccount.AccountType, SelectedItem.ObaId, _selectableStartDate, new CrewOnboardParameters()
                             {
                                 AccountCurrencyId = SelectedItem.AccountCurId,
                                 OahId = _selectedAccount.OahId,
                                 AccountingCompanyId = _accountingCompanyId,
                                 StartDate = _selectableStartDate
                             });
                    }
                }
            }
        }

        /// <summary>
        /// Builds at most one error message for the selected row and action. The word "edit" or
        /// "delete" fills the {0} slot in the payroll templates. The message is shown in an alert
        /// and the outcome is stored in _hasValidationErrors.
        /// </summary>
        private async Task HasValidationErrors(string action)
        {
            string errorMessage = null;

            // A false mapping flag sets the payroll-client message. The checks below for earning,
            // deduction and other-transfer rows run only when no such message was set, so they
            // never replace it.
            if (SelectedItem.IsMappedToPayrollClient.HasValue && !SelectedItem.IsMappedToPayrollClient.Value)
            {
                errorMessage = string.Format(
                    "Cannot add transaction for \"{0}\" as it is not permitted by the Payroll client. \r\nPlease contact the Payroll Executive to map this element for the client.",
                    SelectedItem.TransactionTypeDescription);
            }

            // The payroll checks apply only to earning, deduction and other-transfer rows. Other
            // transaction types pass unless the mapping flag failed.
            if (errorMessage == null && SelectedItem != null && _transactionIdsToValidate.Contains(SelectedItem.TransactionTypeId))
            {
                // The stored flags take priority. Only when both are false does the code ask the
                // server for this crew member's own status.
                if (_isEarningDeductionSubmitted && _isPayrollClosed)
                {
                    errorMessage = "Cannot {0} this transaction as earnings & deductions account is submitted to office and the payroll is closed.";
                }
                else if (_isEarningDeductionSubmitted)
                {
                    errorMessage = "Cannot {0} this transaction as earnings & deductions account is submitted to office.";
                }
                else if (_isPayrollClosed)
                {
                    errorMessage = "Cannot {0} this transaction as payroll is closed.";
                }
                else
                {
                    // This request may take time and marks the parent busy. Its result lands in
                    // _crewStatus rather than being returned.
                    await GetCrewPayrollVCAStatus();

                    if (_crewStatus != null)
                    {
                        // For example, a VcaStatus of Submitted together with a PayrollStatus of
                        // PayrollConfirmed gives the combined message. Either one alone gives the
                        // matching single message.
                        if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) &&
                            _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus) &&
                            !string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) &&
                            _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                        {
                            errorMessage = "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office and crew's payroll is closed.";
                        }
                        else if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) &&
                                 _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus))
                        {
                            errorMessage =
                                "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office.";
                        }
                        else if (!string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) &&
                                 _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                        {
                            errorMessage =
                                "Cannot {0} this transaction as payroll is closed for the crew.";
                        }
                        else
                        {
                            // A status with neither value in the lists is allowed. A null
                            // _crewStatus, from no match or cancellation, also leaves the message
                            // null, so the action goes ahead.
                            errorMessage = null;
                        }
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // For the payroll-client message, which has no {0} slot, Format leaves the text as
                // it is.
                VMService.DialogService.Alert(string.Format(errorMessage, action));
            }

            // Any non-blank message counts as an error. No message means the caller continues.
            _hasValidationErrors = !string.IsNullOrWhiteSpace(errorMessage);
        }

        /// <summary>
        /// Requests the payroll and VCA status for the selected row's crew member, or sends no crew
        /// ids when CrwId is blank. It uses the current cancellation token instead of creating a
        /// new one, so a later command that replaces the token can cancel it.
        /// </summary>
        private async Task GetCrewPayrollVCAStatus()
        {
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest()
            {
                CrewIds = SelectedItem == null || string.IsNullOrWhiteSpace(SelectedItem.CrwId) ? null : new List<string>() { SelectedItem.CrwId },
                OphId = _ophId,
                PayId = _payId,
            };

            List<CrewPayrollVCAStatusResponse> crewStatuses = null;

            // The busy flag goes to the owner through the delegate. The finally block clears it
            // again after success, cancellation or any other exception.
            MarkParentAsBusy?.Invoke(true);
            try
            {
                // Cancellation is caught below and treated as no result. Other exceptions
                // propagate to the awaiting command.
                crewStatuses =
                    await
                        VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request,
                            GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {crewStatuses = null;}
            finally
            {MarkParentAsBusy?.Invoke(false);}

            // Keeps the first response whose CrewId equals the row's CrwId, using ordinal string
            // equality. If no entry matches, _crewStatus is null and validation finds no
            // crew-level block.
            _crewStatus = crewStatuses != null && crewStatuses.Any(crew => string.Equals(crew.CrewId, SelectedItem.CrwId)) ? crewStatuses.First(crew=> string.Equals(crew.CrewId, SelectedItem.CrwId)) : null;
        }

        /// <summary>
        /// Printing needs both the account and the selected row to be the hotel, oral agreement and
        /// onboard expenses account type, and the row must have a credit amount above zero. A null
        /// credit counts as 0 and disables it.
        /// </summary>
        private bool CanPrintTransaction()
        {
            return _selectedAccount != null && Equals(_selectedAccount.AccountTypeId, EnumsHelper.GetKeyValue(OBAccountType.HotelOralAgreementAndOnboardExpensesAccount))
                && SelectedItem != null && Equals(SelectedItem.AccountTypeId, EnumsHelper.GetKeyValue(OBAccountType.HotelOralAgreementAndOnboardExpensesAccount)) && SelectedItem.CreditAmount.GetValueOrDefault() > 0;
        }

        /// <summary>
        /// Loads the onboard hotel voucher report definition, fills its parameters for the selected
        /// row, and starts an export as a Word document. On success it queues a download. The busy
        /// counter and progress indicator are released in finally, and cancellation ends the
        /// command without a dialog.
        /// </summary>
        private async void PrintTransaction()
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // The report is looked up by the key value of the ReportMaster entry, used as its
                // file name.
                string reportName = EnumsHelper.GetKeyValue(ReportMaster.OnboardHotelVoucher);

                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportName, token);

                if (reportRequest != null)
                {
                    // Every export from this command is set to DOC, whatever the stored default
                    // format is.
                    reportRequest.ReportFormat = ReportExportTypes.DOC;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring, so any name containing the given
                        // text is filled. Only the detail id and the two dates carry real values.
                        if (reportParameter.ParameterName.Contains("@sOnboardAccountDetailId"))
                        {
                            reportParameter.ValueToSet = new List<object> { SelectedItem.ObaId };
                        }

                        if (reportParameter.ParameterName.Contains("dReportGenerationDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.Now.Date };
                        }

                        // The remaining voucher fields are sent blank, zero or false. The report
                        // is left to read them for the detail id itself.
                        if (reportParameter.ParameterName.Contains("sVesselName"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sImoNumber"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("dAmount"))
                        {
                            reportParameter.ValueToSet = new List<object> { 0 };
                        }
                        if (reportParameter.ParameterName.Contains("sCurrency"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("bIsPortPayment"))
                        {
                            reportParameter.ValueToSet = new List<object> { false };
                        }
                        if (reportParameter.ParameterName.Contains("sPaymentType"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("dTransactionDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.Now.Date };
                        }
                        if (reportParameter.ParameterName.Contains("sRemarks"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sMstForename"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sMstLastname"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sCrwForename"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sCrwLastname"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sCrwRank"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("sPortName"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }

                    // Fill Progress Indicator
                    CreateProgess();

                    // The indicator is created just before this call so the export can report
                    // progress to it. The result is a request id used to fetch the file.
                    string reportRequestId =
                        await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);

                    // Success depends on the view mode. In a vessel view, an empty id counts as
                    // success, and elsewhere a non-blank id does. Any other combination shows the
                    // failure alert.
                    if ((IsVesselView && string.IsNullOrWhiteSpace(reportRequestId)) ||
                        (!IsVesselView && !string.IsNullOrWhiteSpace(reportRequestId)))
                    {
                        // The download request goes out through the messenger right after this
                        // alert.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
                        // Download Report
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        // Here the definition was found but the export result did not match the
                        // success rule for the current view mode.
                        VMService.DialogService.AlertOnUI(MessageType.Error,
                            "Failed to initiate report request.");
                    }
                }
                else
                {
                    // Shown when the service returns no report definition for the voucher name.
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                          "No details found"
                          );
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                // The indicator is removed here as well, so it never outlives the command, even on
                // error or cancellation.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        #region Progress Indicator
        /// <summary>
        /// Creates the indicator only when none exists, so the completion handler is attached once.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Fires when the export finishes on its own. Cleanup is repeated safely in the finally
        /// block.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// The null check makes this idempotent. Unhooking the handler before dropping the
        /// reference keeps the old indicator from calling back into this collection.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The request asks for the downloaded file to be opened and hidden from the UI, with
            // no download message.
            CustomQueueRequest request = new CustomQueueRequest { RequestId = reportRequestId, HideDownloadedDocumentOnUI = true, OpenDownloadedFile = true, ShowFileDownloadedMessage = false };

            // Sent as an Inserted change scoped to this navigation context's ID, so the handler
            // for this context picks up the request id and downloads the file.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request,
               ChangeTypes.Inserted,
                   NavigationContext.ID));
        }

        /// <summary>
        /// Reading each command property creates the command if needed, so every one receives a
        /// CanExecute refresh.
        /// </summary>
        private void RaiseCommandChanges()
        {
            EditTransactionCommand?.RaiseCanExecuteChanged();
            DeleteTransactionCommand?.RaiseCanExecuteChanged();
            PrintTransactionCommand?.RaiseCanExecuteChanged();
        }
        #endregion

        /// <summary>
        /// Chooses which footer total is shown, then refreshes the view so Filter runs with the
        /// current flags.
        /// </summary>
        private void TransactionTypeChanged()
        {
            if (IsAll)
            {
                IsTotalReceiptsVisible = IsTotalPaymentsVisible = true;
            }
            else
            {
                // Receipts and purchases show the receipts total, and payments and sales show the
                // payments total. When no flag is set, the visibility stays as it was.
                if (IsReceipts || IsPurchases)
                {
                    IsTotalReceiptsVisible = true;
                    IsTotalPaymentsVisible = false;
                }

                else if (IsPayments || IsSales)
                {
                    IsTotalPaymentsVisible = true;
                    IsTotalReceiptsVisible = false;
                }
            }

            // View can be null while the base collection is not yet set up, so the refresh is
            // skipped in that case.
            if (View != null)
            {
                View.Refresh();
            }
        }

        /// <summary>
        /// Fills the collection with fixed sample rows for the design-time view and computes the
        /// standard footer. The int locals are converted to decimal amounts.
        /// </summary>
        public void GetTransactionDesignTimeData()
        {
                var debit1 = 200;
                var debit2 = 100;
                var debit3 = 76;
                var debit4 = 56;
                var debit5 = 90;
                var credit1 = 700;

                List<OBCrewAccountTransactionDetail> designTimeList = new List<OBCrewAccountTransactionDetail> {
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 1), TransactionTypeDescription = "Opening Balance", DebitAmount =9465.52m, Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 12), TransactionTypeDescription = "Commision on sale of Slopchest", CreditAmount =35.35m , Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 3), TransactionTypeDescription = "Welfare", CreditAmount = debit1},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Commision on sale of Slopchest", CreditAmount = debit2},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 10), TransactionTypeDescription = "Cash Returned from Welfare", DebitAmount = debit3,Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Cash Returned to (specify party)", CreditAmount = debit4, Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Purschases", CreditAmount = debit5,Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Provisions", CreditAmount = debit5},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Cash Advance to Crew", CreditAmount = credit1, Notes = "Test"},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Cash Advance to Crew", CreditAmount = debit2, Notes = "Test"},
                    };
                // Each sample detail is wrapped in a row view model that shares this collection's
                // navigation context.
                AddRange(designTimeList.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)));
                // With no type filter set, receipts are 9465.52 + 76 = 9541.52 and payments are
                // 1371.35 in total, which gives a balance of 8170.17.
                GetAccountFooterDetails(_transactionTypeId);
        }

        /// <summary>
        /// Sample slopchest rows with the slopchest footer. Purchases total 12812.92 and sales
        /// total 100 + 76 + 56 + 90 + 90 = 412, which gives a balance of 12400.92.
        /// </summary>
        public void GetSlopchestTransactionData()
        {
                var debit1 = 100;
                var debit2 = 76;
                var debit3 = 56;
                var debit4 = 90;
                var credit1 = 700;

                List<OBCrewAccountTransactionDetail> designTimeList = new List<OBCrewAccountTransactionDetail> {
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 1), TransactionTypeDescription = "Stock in Hand", DebitAmount =9465.52m},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 12), TransactionTypeDescription = "Purchases", DebitAmount =1995.2m },
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 3), TransactionTypeDescription = "Received from Suppliers", DebitAmount =652.2m},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Sales - Crew", CreditAmount = debit1},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 10), TransactionTypeDescription = "Sales - Crew", CreditAmount = debit2},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Charterers account", CreditAmount = debit3},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Owners account", CreditAmount = debit4},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Transfer to Galley", CreditAmount = debit4},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 15), TransactionTypeDescription = "Commission on Slopchest", DebitAmount = credit1}
                    };
                AddRange(designTimeList.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)));
                GetSlopchestAccountFooterDetails();          
        }

        /// <summary>
        /// Sums the debit and credit amounts over all rows, or over rows of one mapping type when
        /// an id is given, and sets the balance to their difference. Null amounts count as 0. For
        /// an empty collection, the earlier totals are left unchanged.
        /// </summary>
        public void GetAccountFooterDetails(string transactionTypeId)
        {
            if(Items != null && Items.Any())
            {
                if(transactionTypeId != null)
                {
                    // This matches on MappingTransactionTypeId, the same field that Filter uses,
                    // so the totals agree with the filtered grid.
                    TotalReceipts = Items.Where(y => y.MappingTransactionTypeId == transactionTypeId).Sum(x => x.DebitAmount.GetValueOrDefault());
                    TotalPayments = Items.Where(y => y.MappingTransactionTypeId == transactionTypeId).Sum(x => x.CreditAmount.GetValueOrDefault());
                }
                else
                {
                    // With no type id, every row is counted, including rows hidden by the debit
                    // and credit filters.
                    TotalReceipts = Items.Sum(x => x.DebitAmount.GetValueOrDefault());
                    TotalPayments = Items.Sum(x => x.CreditAmount.GetValueOrDefault());
                }
             // Both totals come from Sum and are never null, so the difference always has a value
             // here.
             BalanceCarryForward = TotalReceipts-TotalPayments;
            }
        }

        /// <summary>
        /// Slopchest footer: debits count as purchases and credits as sales. It runs on any
        /// collection, so an empty one gives 0 for all three values.
        /// </summary>
        void GetSlopchestAccountFooterDetails()
        {
           
                TotalPurchases = Items.Sum(x => x.DebitAmount.GetValueOrDefault());
                TotalSales = Items.Sum(x => x.CreditAmount.GetValueOrDefault());

                // For example, with purchases of 12812.92 and sales of 412, the balance is
                // 12400.92.
                BalanceCarryForward = TotalPurchases - TotalSales;      
        }

        /// <summary>
        /// Sample welfare rows. With no type filter set, receipts are 150 + 400 = 550 and payments
        /// are 100 + 200 = 300, which gives a balance of 250.
        /// </summary>
        public void GetWelfareTransactionData()
        {
                var debit1 = 100;
                var debit2 = 200;

                List<OBCrewAccountTransactionDetail> designTimeList = new List<OBCrewAccountTransactionDetail> {
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 1), TransactionTypeDescription = "Opening Balance", DebitAmount =150m},                 
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 12), TransactionTypeDescription = "From Ship's CashBox", DebitAmount =400m},               
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 3), TransactionTypeDescription = "Purchases", CreditAmount = debit1},
                 new OBCrewAccountTransactionDetail() { TransactionDate = new DateTime(2018, 9, 14), TransactionTypeDescription = "Purchases", CreditAmount = debit2},
                    };
                AddRange(designTimeList.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)));
            GetAccountFooterDetails(_transactionTypeId);
        }

        #region Filter
        /// <summary>
        /// Grid filter predicate. IsAll shows everything. Otherwise a stored type id wins. Without
        /// one, earning and deduction accounts show debit rows when IsPurchases is set, other
        /// accounts show debit rows when IsReceipts is set, and in both cases credit rows are shown
        /// otherwise.
        /// </summary>
        bool Filter(object objectToFilter)
        {
            // IsAll also overrides a stored transaction type id.
            if (IsAll)
            {
                return true;
            }
            else
            {
                var nativeType = objectToFilter as OBCrewAccountTransactionDetailViewModel;

                if (nativeType != null)
                {
                    // The exact type match takes priority over the debit and credit rules.
                    if (!string.IsNullOrWhiteSpace(_transactionTypeId))
                    {
                        return _transactionTypeId == nativeType.MappingTransactionTypeId;
                    }
                    else if (_selectedAccount.AccountType == OBAccountType.CrewEarningDeduction)
                    {
                        // If IsPurchases is false, only rows with a credit amount are kept,
                        // whatever the other flags say.
                        return IsPurchases ? nativeType.DebitAmount.HasValue : nativeType.CreditAmount.HasValue;
                    }
                    else
                    {
                        // If IsReceipts is false, only rows with a credit amount are kept. An
                        // object that is not a row view model is always rejected.
                        return IsReceipts? nativeType.DebitAmount.HasValue: nativeType.CreditAmount.HasValue;
                    } 
                }
                else return false;
            }               
        }
        #endregion

        /// <summary>
        /// Stores the type id for Filter, then refreshes the grid and recalculates the totals for
        /// that type. When View is null, only the id is stored.
        /// </summary>
        public void FilterByTransactionType(string transactionTypeId)
        {
            _transactionTypeId = transactionTypeId;

            // The totals are recalculated only together with a refresh, so they stay in step with
            // the visible rows.
            if (View != null)
            {
                View.Refresh();
                GetAccountFooterDetails(_transactionTypeId);
            }
        }

        /// <summary>
        /// Clears the type filter and refreshes the view. The footer totals keep their previous
        /// values until a footer method runs again.
        /// </summary>
        public void ResetFilterByTransactionType()
        {
            _transactionTypeId = null;
            if (View != null)
            {
                View.Refresh();
            }
        }

        /// <summary>
        /// Stored only for the receipts and payments edit navigation.
        /// </summary>
        public void SetAccountingCompanyId(string accountingCompanyId)
        {
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// Only the field is stored. The menu commands pick up the new value at their next
        /// CanExecute refresh, such as a selection change.
        /// </summary>
        public void SetIsNavigatedFromVCAOVerview(bool isNavigatedFromVCA)
        {
            _isNavigatedFromVCAOVerview = isNavigatedFromVCA;
        }

        /// <summary>
        /// Read by HasValidationErrors. When true, earning, deduction and other-transfer rows are
        /// blocked without a server call.
        /// </summary>
        public void SetIsPayrollClosed(bool isPayrollClosed)
        {
            _isPayrollClosed = isPayrollClosed;
        }

        public void SetIsEarningDeductionSubmitted(bool isEarningDeductionSubmitted)
        {
            _isEarningDeductionSubmitted = isEarningDeductionSubmitted;
        }

        /// <summary>
        /// Sent as PayId in the crew payroll status request.
        /// </summary>
        public void SetPayId(string payId)
        {
            _payId = payId;
        }

        /// <summary>
        /// Sent as OphId in the crew payroll status request.
        /// </summary>
        public void SetOphId(string ophId)
        {
            _ophId = ophId; }

        /// <summary>
        /// Drops the references to the selection, menu, commands, account, crew status, validation
        /// lists and busy callback, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Clearing SelectedItem goes through its setter, which raises command state again
            // before the command fields are dropped below.
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.Clear();
                MasterContextMenu = null;
            }

            if (_editTransactionCommand != null)
            {
                _editTransactionCommand = null;
            }

            if (_deleteTransactionCommand != null)
            {
                _deleteTransactionCommand = null;
            }

            if (_printTransactionCommand != null)
            {
                _printTransactionCommand = null;
            }

            if (_selectedAccount != null)
            {
                _selectedAccount = null;
            }

            if (_crewStatus != null)
            {
                _crewStatus = null;
            }

            // The lists are cleared before the fields are set to null.
            if (_transactionStatusIdsToValidate != null)
            {
                _transactionStatusIdsToValidate.Clear();
                _transactionStatusIdsToValidate = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }

            if (_transactionIdsToValidate != null)
            {
                _transactionIdsToValidate.Clear();
                _transactionIdsToValidate = null;
            }

            if(MarkParentAsBusy != null)
            {
                MarkParentAsBusy = null;
            }

            // The base cleanup runs last, after this collection's own references are dropped.
            base.Cleanup();
        }
    }
}
