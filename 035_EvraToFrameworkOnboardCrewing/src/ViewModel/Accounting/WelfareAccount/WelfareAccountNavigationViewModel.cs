/*
 * Shows one vessel's welfare account month by month and leads on to its receipts, payments and
 * account setup. RefreshAsync settles the vessel id from the parameters, the module's current
 * vessel in the vessel view, or later the side filter. FetchData then loads the payroll currency
 * flag, the welfare accounts and the month view under one cancellation token. The latest open or
 * pending account moves the selected month. FetchMonthData picks that month's account, reloads the
 * vessel header and hands vessel, month and account to the details and audit log tabs. Command
 * availability follows the vessel id and the selected account's status and month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount
{
    /// <summary>
    /// The welfare account of a vessel: the vessel comes from the landing page's parameters, the
    /// module's vessel in the vessel view, else the vessel side filter, as the cash account screen
    /// takes it; its details and audit log tabs show the selected month's welfare account, and
    /// receipts and payments are added to it.
    /// </summary>
    public class WelfareAccountNavigationViewModel : BaseNavigationViewModel
    {
        #region Private properties

        private string _vesselId;
        /// <summary>
        /// Starts at the current date and time, so before any account loads the current month is
        /// shown.
        /// </summary>
        private DateTime _selectedTransactionMonth = DateTime.Now;
        private TabCollectionViewModel _items;
        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private List<AccountStatusDetail> _accountDetails;
        private AccountStatusDetail _selectedAccountDetails;
        private bool _isPayrollCurrencySetup;
        private RelayCommand _receiptsCommand;
        private RelayCommand _paymentsCommand;
        private RelayCommand _navigateAccountSetupCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The month whose transactions the tabs show; a change takes that month's account and
        /// reloads the header and the tabs.
        /// </summary>
        public DateTime SelectedTransactionMonth
        {
            get { return _selectedTransactionMonth; }
            set
            {
                // Only a real change reloads. The task is not awaited, so the setter returns
                // before the month's account, header and tabs are refreshed.
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    var task = FetchMonthData();
                }
            }
        }

        /// <summary>
        /// The details and audit log tabs.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// The vessel tree and lookup the vessel is picked from.
        /// </summary>
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set { Set(() => SideFilterView, ref _sideFilterView, value); }
        }

        /// <summary>
        /// The vessel's header for the selected month.
        /// </summary>
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        #endregion

        #region Commands

        public RelayCommand ReceiptsCommand
        {
            get { return _receiptsCommand ?? (_receiptsCommand = new RelayCommand(NavigateReceipts, CanNavigateTransaction)); }
        }

        public RelayCommand PaymentsCommand
        {
            get { return _paymentsCommand ?? (_paymentsCommand = new RelayCommand(NavigatePayments, CanNavigateTransaction)); }
        }

        public RelayCommand NavigateAccountSetupCommand
        {
            // Account setup only needs a vessel; whether a payroll currency exists is checked when
            // the command runs, not here.
            get { return _navigateAccountSetupCommand ?? (_navigateAccountSetupCommand = new RelayCommand(GetAccountSetupDetails, () => !string.IsNullOrWhiteSpace(_vesselId))); }
        }

        #endregion

        #region Constructor

        public WelfareAccountNavigationViewModel()
            : base("Welfare Account", "Welfare Account", new ResourceIcon("WelfareAccountGeometry"))
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the vessel from the <see cref="CrewOnboardParameters"/>; in the vessel view the
        /// module's current vessel is used. The side filter is built on the first refresh, and
        /// applying it loads the vessel picked there.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            CrewOnboardParameters parameters = parameter as CrewOnboardParameters;
            if (parameters != null)
            {
                // A null parameter or one of another type keeps the vessel id from earlier
                // refreshes.
                _vesselId = parameters.VesselId;
            }

            // The side filter is built on the first refresh only, so its ApplyFilterAction handler
            // is attached once and later refreshes reuse both.
            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                if (IsVesselView)
                {
                    // In the vessel view, the module's vessel overrides the one from the
                    // parameters, but only on this first refresh.
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    }
                }
                else
                {
                    if (parameters != null)
                    {
                        // When parameters already named the vessel, the vessel list starts closed.
                        SideFilterView.IsVesselsOpen = false;
                    }

                    // As the cash account screen: a vessel picked in the lookup, else a vessel
                    // node of the tree; a group node picks no vessel.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        // Checks for a cleared SideFilterView, so an apply arriving after Cleanup
                        // returns at once.
                        if (SideFilterView == null)
                        {
                            return;
                        }

                        string vesselId = null;
                        if (SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null && SideFilterView.VesselLookup.SelectedItem.Entity != null)
                        {
                            vesselId = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId;
                        }
                        else if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null && SideFilterView.Vessels.SelectedItem.Entity != null
                            && SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
                        {
                            vesselId = SideFilterView.Vessels.SelectedItem.Entity.Identifier;
                        }

                        // A null or whitespace id from either source loads nothing, keeping the
                        // current vessel and leaving the list open.
                        if (!string.IsNullOrWhiteSpace(vesselId))
                        {
                            SideFilterView.IsVesselsOpen = false;
                            _vesselId = vesselId;
                            await FetchData();
                        }
                    };
                }
            }

            // Runs on every refresh once the vessel id is settled; with no vessel, it only
            // re-queries the commands.
            await FetchData();
        }

        /// <summary>
        /// Loads the vessel's payroll currency flag and welfare accounts, then the month's header
        /// and tabs.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // One new token covers all three steps; FetchMonthData reads it back through
                // GetCurrentCancellationToken.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await CheckIfPayrollCurrencyExists(token);
                // Accounts must load before FetchMonthData, because it looks up the month's
                // account in _accountDetails, and this step may first move the selected month.
                await GetAccountDetails(token);
                await FetchMonthData();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The vessel's welfare accounts; the latest open or pending one gives the month shown,
        /// as the cash account screen picks its account.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            List<AccountStatusDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest
                {
                    VesselId = _vesselId,
                    AccountType = new List<OBAccountType> { OBAccountType.Welfare }
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves an empty list rather than null. Accounts with a default
            // FromDate are dropped, since the month lookup matches on FromDate.
            _accountDetails = data != null ? data.Where(x => x.AccountType == OBAccountType.Welfare && x.FromDate != default(DateTime)).ToList() : new List<AccountStatusDetail>();
            // For example, open accounts starting in months 3 and 5 and a closed one in month 6
            // pick month 5. With no open or pending account, the month stays as it was.
            AccountStatusDetail active = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.PendingFinalApproval);
            if (active != null)
            {
                // The field is written directly, not through the setter, so no second month load
                // starts; FetchData's own FetchMonthData call does that load.
                _selectedTransactionMonth = active.FromDate;
                RaisePropertyChanged(() => SelectedTransactionMonth);
            }
        }

        /// <summary>
        /// Takes the account of the selected month, reloads the header and hands the tabs the
        /// vessel, month and account.
        /// </summary>
        private async Task FetchMonthData()
        {
            // Matches year and month only, so the day of SelectedTransactionMonth does not matter.
            // No match leaves _selectedAccountDetails null, which disables receipts and payments.
            _selectedAccountDetails = _accountDetails != null ? _accountDetails.FirstOrDefault(x => x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year) : null;
            RaiseCommandChanges();
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;
            }

            // When reached from the month setter, this uses whatever token is current rather than
            // a new one.
            await GetVesselHeaderDetailAsync(GetCurrentCancellationToken());
            InitialiseTabs();
        }

        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(_vesselId, SelectedTransactionMonth, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null summary, as after cancellation, keeps the previous header in place.
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        private async Task CheckIfPayrollCurrencyExists(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation the flag keeps its previous value, which is false until a call
                // has succeeded.
                _isPayrollCurrencySetup = await VMService.DataService.VesselOnboardCrewService.IsVesselPayrollCurrencyExists(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds the tabs once, then hands them the vessel, month and account (an empty one when
        /// the month has none, as the details tab reads it).
        /// </summary>
        private void InitialiseTabs()
        {
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;
            }

            // The tabs are built and refreshed without a parameter once; after that, every call
            // only hands them the vessel, month and account.
            if (Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[]
                {
                    new WelfareAccountDetailsTabViewModel(NavigationContext),
                    new AuditLogDetailsTabViewModel(NavigationContext)
                });
                Items.Refresh();
            }

            Items.Refresh(new CrewOnboardParameters
            {
                SelectedAccountDetails = _selectedAccountDetails ?? new AccountStatusDetail(),
                SelectedDate = SelectedTransactionMonth,
                VesselId = _vesselId
            });
        }

        /// <summary>
        /// As the cash account screen: an open account of a month before today.
        /// </summary>
        private bool CanNavigateTransaction()
        {
            // PendingFinalApproval is not enough; the status must be Open. For example, an account
            // whose FromDate is the 1st of the current month enables the commands from the 2nd
            // onward, because the date must be before today.
            return !string.IsNullOrWhiteSpace(_vesselId) && _selectedAccountDetails != null && _selectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedTransactionMonth < DateTime.Today;
        }

        private void NavigateReceipts()
        {
            // Receipts also need IsAccountOpen to be set and true, separately from the Open
            // status; otherwise the user is told to enter an opening balance in account setup.
            if (_selectedAccountDetails.IsAccountOpen.HasValue && _selectedAccountDetails.IsAccountOpen.Value)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext,
                    _vesselId, OBAccountType.Welfare, null, SelectedTransactionMonth,
                    new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId
                    });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        private void NavigatePayments()
        {
            // Payments follow the same check as receipts and also pass the selected month as
            // StartDate.
            if (_selectedAccountDetails.IsAccountOpen.HasValue && _selectedAccountDetails.IsAccountOpen.Value)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext,
                    _vesselId, OBAccountType.Welfare, null, SelectedTransactionMonth,
                    new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        StartDate = SelectedTransactionMonth
                    });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        private void GetAccountSetupDetails()
        {
            // Without a payroll currency, an alert is shown instead of the setup screen; the flag
            // is the one the last FetchData loaded.
            if (!_isPayrollCurrencySetup)
            {
                var diaParams = new DialogParameters { Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction." };
                VMService.DialogService.Alert(diaParams);
            }
            else
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountSetup(NavigationContext, _vesselId, SelectedTransactionMonth, null);
            }
        }

        /// <summary>
        /// The commands are created lazily, so only those already built are re-queried.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_receiptsCommand != null)
            {
                _receiptsCommand.RaiseCanExecuteChanged();
            }
            if (_paymentsCommand != null)
            {
                _paymentsCommand.RaiseCanExecuteChanged();
            }
            if (_navigateAccountSetupCommand != null)
            {
                _navigateAccountSetupCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Tabs, side filter and header are cleaned up before the fields are dropped, so none of
        /// them keeps running for a closed view.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            _accountDetails = null;
            _selectedAccountDetails = null;
            _receiptsCommand = null;
            _paymentsCommand = null;
            _navigateAccountSetupCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
