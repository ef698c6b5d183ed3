/*
 * Drives an onboard-crewing fleet overview page that loads one month of per-vessel overview
 * records for the vessel, fleet or responsibility chosen in a side filter, and lets the user open
 * spending, earning, deduction or allotment breakdowns or navigate to account pages. RefreshAsync
 * first runs InitialiseSideListFilter, which creates the side filter and wires its apply action.
 * Loading goes through SeCrewOnboardFleetOverviewResponsAsync, which builds a request from
 * SelectedVessel and SelectedMonth, rebuilds OnboardCrewingDetailsList with GetSummaryData as each
 * row's callback, and then attaches sentinel scores. A row click reaches GetSummaryData, which
 * uses the shared _vesselId and _previousVesId pair either to close the open breakdown or to route
 * to one of three Set*Details methods that fill DashboardDetails. Every load calls
 * ReleaseCurrentCancelationToken and then CreateCurrentCancelationToken, and hands the new token
 * to the data service.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Model.Sentinel;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel
{
    public class OnboardCrewingLandingPageViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Vessel id of the row whose breakdown is currently open, or null when none is.
        /// GetSummaryData sets and clears it. The SelectedOnboardCrewingDetail setter and
        /// SetSelectedMaintenanceDetails use it to pick the highlighted row.
        /// </summary>
        private string _previousVesId = null;
        /// <summary>
        /// Vessel id read from the ParametersData of the last clicked LandingPageDetails. It
        /// filters rows in HandleVisibility and the Set*Details methods, and is passed to the
        /// scroll collections.
        /// </summary>
        private string _vesselId = null;
        /// <summary>
        /// Account type key handed to the scroll collection constructors. Each Set*Details method
        /// reassigns it before building its collection.
        /// </summary>
        private string _accountTypeId;
        /// <summary>
        /// Transaction type key for the spending and earning/deduction collections. The allotment
        /// collection is built with null instead of this value.
        /// </summary>
        private string _transactionTypeId;
        private string _selectedValue;
        private int _selectedValueCount;
        private OnboardCrewVesselListingSideViewModel _sideFilter;
        private UserMenuItem _selectedVessel;

        private SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel> _onboardCrewingDetailsList;
        private CrewOnboardFleetOverviewResponseViewModel _selectedOnboardCrewingDetail;
        private Data.TotalSpendingDetailsScrollCollection _totalSpendingDetails;
        private Data.TotalEarningDeductionDetailsScrollCollection _totalEarningDeductionDetails;
        private Data.TotalEarningDeductionDetailsScrollCollection _totalAllotmentsDetails;
        /// <summary>
        /// Drives the request window. Only its year and month are used to compute the first and
        /// last day of the month.
        /// </summary>
        private DateTime _selectedMonth;

        /// <summary>
        /// Holds whichever scroll collection the last Set*Details call built, so the view has one
        /// property to bind the open breakdown to.
        /// </summary>
        private object _dashboardDetails;

        /// <summary>
        /// Command backing fields, each created on first read of its property and nulled again in
        /// Cleanup.
        /// </summary>
        private RelayCommand _refreshCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _navigatePositionListCommand;
        private RelayCommand<object> _vesselDetailsCommand;
        private RelayCommand<object> _crewOnboardVesselOverviewCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _cashAccountCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _welfareAccountCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _slopchestAccountCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _crewEarningAndDeductionCommand;
        private RelayCommand<CrewOnboardFleetOverviewResponseViewModel> _allotmentsCommand;

        #endregion Private Members

        #region Public Accessor

        /// <summary>
        /// Description text of the clicked transaction or account type, produced by
        /// EnumsHelper.GetDescription in the Set*Details methods.
        /// </summary>
        public string SelectedValue
        {
            get { return _selectedValue; }
            set { Set(() => SelectedValue, ref _selectedValue, value); }
        }

        /// <summary>
        /// Copied from the clicked item's ValueData when a breakdown opens.
        /// </summary>
        public int SelectedValueCount
        {
            get { return _selectedValueCount; }
            set { Set(() => SelectedValueCount, ref _selectedValueCount, value); }
        }

        /// <summary>
        /// Created once by InitialiseSideListFilter. Its ApplyFilterAction handler is what reloads
        /// the page when the user applies a filter.
        /// </summary>
        public OnboardCrewVesselListingSideViewModel SideFilter
        {
            get { return _sideFilter; }
            set { Set(() => SideFilter, ref _sideFilter, value); }
        }

        /// <summary>
        /// Decides the request scope: SeCrewOnboardFleetOverviewResponsAsync reads its
        /// UserMenuItemType and Identifier without a null check. It must therefore be set before
        /// any load runs.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }

            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        /// <summary>
        /// Replaced as a whole by each non-empty load, never patched in place. Any flags set on the
        /// old rows are lost.
        /// </summary>
        public SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel> OnboardCrewingDetailsList
        {
            get { return _onboardCrewingDetailsList; }

            set { Set(() => OnboardCrewingDetailsList, ref _onboardCrewingDetailsList, value); }
        }

        public CrewOnboardFleetOverviewResponseViewModel SelectedOnboardCrewingDetail
        {
            get
            {
                return _selectedOnboardCrewingDetail;
            }

            set
            {
                // The redirect logic below runs only when Set reports a real change; assigning the
                // same row again does nothing.
                if (Set(() => SelectedOnboardCrewingDetail, ref _selectedOnboardCrewingDetail, value))
                {
                    // With no rows loaded, the assigned value is stored as given.
                    if (OnboardCrewingDetailsList != null && OnboardCrewingDetailsList.Any())
                    {
                        // While a breakdown is open, any selection is moved onto the row of that
                        // breakdown's vessel. For example, with _previousVesId equal to V2,
                        // selecting the V1 row clears V1's IsSelected, stores the V2 row, marks it
                        // selected and raises the change again so the view snaps back to V2.
                        if (!string.IsNullOrEmpty(_previousVesId) && _selectedOnboardCrewingDetail != null)
                        {
                            var selectedMaintenanceData = OnboardCrewingDetailsList.Where(detail => detail.VesselId == _previousVesId).FirstOrDefault();

                            if (selectedMaintenanceData != null)
                            {
                                _selectedOnboardCrewingDetail.IsSelected = false;
                                _selectedOnboardCrewingDetail = selectedMaintenanceData;
                                _selectedOnboardCrewingDetail.IsSelected = true;
                                this.RaisePropertyChanged(() => SelectedOnboardCrewingDetail);
                            }
                        }
                        else if (string.IsNullOrEmpty(_previousVesId) && _selectedOnboardCrewingDetail != null)
                        {
                            _selectedOnboardCrewingDetail.IsSelected = false;
                            _selectedOnboardCrewingDetail = null;
                            this.RaisePropertyChanged(() => SelectedOnboardCrewingDetail);
                        }
                    }
                }
            }
        }

        public Data.TotalSpendingDetailsScrollCollection TotalSpendingDetails
        {
            get { return _totalSpendingDetails; }
            set { Set(() => TotalSpendingDetails, ref _totalSpendingDetails, value); }
        }

        public Data.TotalEarningDeductionDetailsScrollCollection TotalEarningDeductionDetails
        {
            get { return _totalEarningDeductionDetails; }
            set { Set(() => TotalEarningDeductionDetails, ref _totalEarningDeductionDetails, value); }
        }

        /// <summary>
        /// Uses the same collection type as earnings and deductions; SetAllotmentDetails builds it
        /// with a null transaction type.
        /// </summary>
        public Data.TotalEarningDeductionDetailsScrollCollection TotalAllotmentsDetails
        {
            get { return _totalAllotmentsDetails; }
            set { Set(() => TotalAllotmentsDetails, ref _totalAllotmentsDetails, value); }
        }

        /// <summary>
        /// Changing the month starts a reload for the new month.
        /// </summary>
        public DateTime SelectedMonth
        {
            get { return _selectedMonth; }

            set
            {
                if (Set(() => SelectedMonth, ref _selectedMonth, value))
                {
                    // The token is swapped before the load starts so the load receives a fresh
                    // one.
                    ReleaseCurrentCancelationToken();
                    var cancellationToken = CreateCurrentCancelationToken();

                    // The task is stored in a local and never awaited, so the setter returns while
                    // the load is still running.
                    var task = SeCrewOnboardFleetOverviewResponsAsync(cancellationToken);
                }
            }
        }

        /// <summary>
        /// Typed as object because it holds either a TotalSpendingDetailsScrollCollection or a
        /// TotalEarningDeductionDetailsScrollCollection.
        /// </summary>
        public object DashboardDetails
        {
            get { return _dashboardDetails; }
            set { Set(() => DashboardDetails, ref _dashboardDetails, value); }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
            }
        }

        /// <summary>
        /// Has no can-execute check; NavigatePositionList ignores a null row.
        /// </summary>
        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigatePositionList));
            }
        }

        public RelayCommand<object> VesselDetailsCommand
        {
            get
            {
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<object>(NavigateVesselDetails));
            }
        }

        public RelayCommand<object> CrewOnboardVesselOverviewCommand
        {
            get
            {
                return _crewOnboardVesselOverviewCommand ?? (_crewOnboardVesselOverviewCommand = new RelayCommand<object>(NavigateToVesselOverview));
            }
        }

        /// <summary>
        /// The five account commands share one can-execute rule: a row with a non-blank VesselId.
        /// RaiseCommandChanges makes the view re-query that rule after loads and filter changes.
        /// </summary>
        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> CashAccountCommand
        {
            get
            {
                return _cashAccountCommand ?? (_cashAccountCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigateToCashAccount, CanNavigateToCashAccount));
            }
        }

        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> WelfareAccountCommand
        {
            get
            {
                return _welfareAccountCommand ?? (_welfareAccountCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigateToWelfareAccount, CanNavigateToWelfareAccount));
            }
        }

        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> SlopchestAccountCommand
        {
            get
            {
                return _slopchestAccountCommand ?? (_slopchestAccountCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigateToSlopchestAccount, CanNavigateToSlopchestAccount));
            }
        }

        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> CrewEarningAndDeductionCommand
        {
            get
            {
                return _crewEarningAndDeductionCommand ?? (_crewEarningAndDeductionCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigateToCrewEarningAndDeduction, CanNavigateToCrewEarningAndDeduction));
            }
        }

        public RelayCommand<CrewOnboardFleetOverviewResponseViewModel> AllotmentsCommand
        {
            get
            {
                return _allotmentsCommand ?? (_allotmentsCommand = new RelayCommand<CrewOnboardFleetOverviewResponseViewModel>(NavigateToAllotments, CanNavigateToAllotments));
            }
        }

        #endregion Public Accessor

        #region CTOR

        /// <summary>
        /// Passes the page title, header and icon resource key to the base navigation view model.
        /// </summary>
        public OnboardCrewingLandingPageViewModel()
            : base("Fleet Overview", "Fleet Overview", new ResourceIcon("CrewOnBoardGeometry"))
        {
            // Any bool message sent with this token reloads the page, whatever the bool's value.
            // Cleanup must unregister the same token and handler.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "RefreshFleetOverviewPage", RefreshFleetOverviewPage);
            // Writes the field directly rather than the property. Going through the setter would
            // start a load while SelectedVessel is still null, and the load dereferences it.
            _selectedMonth = DateTime.Now;
            this.RaisePropertyChanged(() => SelectedMonth);

            #region Design Time

            // Sample data shown only by the designer; at run time the list stays null until the
            // first load.
            if (IsInDesignMode)
            {
                SelectedVessel = new UserMenuItem() { DisplayText = "Alice" };
                SideFilter = new OnboardCrewVesselListingSideViewModel();
                OnboardCrewingDetailsList = new SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                  new CrewOnboardFleetOverviewResponseViewModel(new CrewOnboardFleetOverviewResponse()
                    {
                        VesselBuiltDate = DateTime.Now.AddYears(-6),
                        VesselDescription = "Oil Tanker",
                        VesselName = "SAMPLE VESSEL ONE",
                        VesselBaseCurrency = "USD",
                        IsNextPositionAvailable = true,
                        CashToMaster = new List<AccountTransactionAmountOverview>()
                        {
                            new AccountTransactionAmountOverview() { Amount = 10000, TransactionDate = new DateTime(2018, 04, 01) },
                            new AccountTransactionAmountOverview() { Amount = 11000, TransactionDate = new DateTime(2018, 05, 01) },
                            new AccountTransactionAmountOverview() { Amount = 14000, TransactionDate = new DateTime(2018, 06, 01) },
                            new AccountTransactionAmountOverview() { Amount = 9000, TransactionDate = new DateTime(2018, 07, 01) },
                            new AccountTransactionAmountOverview() { Amount = 16000, TransactionDate = new DateTime(2018, 08, 01) },
                            new AccountTransactionAmountOverview() { Amount = 12000, TransactionDate = new DateTime(2018, 09, 01) },
                            new AccountTransactionAmountOverview() { Amount = 19000, TransactionDate = new DateTime(2018, 10, 01) }
                        },
                        TotalSpending = new CashAccountOverview()
                        {
                            Balance = 25,
                            BalanceCarryForward = 234,
                            CashAdvanceToCrew = 243,
                            CashPurchases = 15000,
                            CashReturnedToSpecifyParty = 2000,
                            CashToOffsigners = 12,
                            CommissionOnSlopchest = 54,
                            Others = 5000,
                            Provisions = 3000,
                            SlopchestPurchases = 5000,
                            TotalPayments = 35000,
                            TotalReceipts = 54,
                            TransferToWelfare = 65,
                            WelfarePurchases = 3000
                        },
                        TotalEarnings = new List<AccountTransactionAmountOverview>()
                        {
                            new AccountTransactionAmountOverview() { Amount = 1500, TransactionType = OBTransactionType.Prepaid },
                            new AccountTransactionAmountOverview() { Amount = 2000, TransactionType = OBTransactionType.Accrued }

                        },
                        TotalDeductions = new List<AccountTransactionAmountOverview>()
                        {
                            new AccountTransactionAmountOverview() { Amount = 1800, TransactionType = OBTransactionType.IncomeTax },
                            new AccountTransactionAmountOverview() { Amount = 2500, TransactionType = OBTransactionType.Deduction },
                            new AccountTransactionAmountOverview() { Amount = 1000, TransactionType = OBTransactionType.AllotmentContribution }
                        },
                        TotalConfirmedAllotmentAmount = 80000
                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()
                  )
                };  
            }

            #endregion Design Time
        }
        #endregion CTOR

        #region Private Methods

        /// <summary>
        /// Clears highlight state before a breakdown opens. Every row loses its four section flags
        /// and the arrow on each spending item. Earnings and deductions items lose their arrows as
        /// described below. The caller then sets the arrow on the clicked item, so only one arrow
        /// stays lit.
        /// </summary>
        private void HandleVisibility(string id)
        {
            if (OnboardCrewingDetailsList != null)
            {
                // Iterates a ToList copy, so changes to the collection during the loop do not
                // break the enumeration.
                foreach (CrewOnboardFleetOverviewResponseViewModel sento in OnboardCrewingDetailsList.ToList())
                {
                    sento.IsTotalSpendingSelected = false;
                    sento.IsTotalEaringSelected = false;
                    sento.IsTotalDeductionSelected = false;
                    sento.IsAllotmentSelected = false;

                    // Each spending item can be null on a row, so each is checked on its own
                    // before its arrow is cleared.
                    if (sento.ConfirmedTotalAllotment != null)
                    {
                        sento.ConfirmedTotalAllotment.ArrowFlag = false;
                    }

                    if (sento.CashPurchase != null)
                    {
                        sento.CashPurchase.ArrowFlag = false;
                    }

                    if (sento.WelfarePurchase != null)
                    {
                        sento.WelfarePurchase.ArrowFlag = false;
                    }

                    if (sento.CashReturnToSpecificParty != null)
                    {
                        sento.CashReturnToSpecificParty.ArrowFlag = false;
                    }

                    if (sento.Others != null)
                    {
                        sento.Others.ArrowFlag = false;
                    }

                    if (sento.SlopchestPurchase != null)
                    {
                        sento.SlopchestPurchase.ArrowFlag = false;
                    }

                    if (sento.CashAdvance != null)
                    {
                        sento.CashAdvance.ArrowFlag = false;
                    }

                    if (sento.Provision != null)
                    {
                        sento.Provision.ArrowFlag = false;
                    }

                    if (sento.TotalEarningsList != null && sento.TotalEarningsList.Any())
                    {
                        // GetKeyValue turns the enum into its key string so it can be compared
                        // with the clicked item's Id. This pass clears arrows on the clicked
                        // vessel's earnings whose type differs from the clicked one.
                        IEnumerable<AccountTransactionAmountOverviewViewModel> enumerable = sento.TotalEarningsList.Where(y => EnumsHelper.GetKeyValue(y.TransactionType) != id && y.VesId == _vesselId);

                        if (enumerable != null && enumerable.Any())
                        {
                            enumerable.ToList().ForEach(z =>
                            {
                                z.AccountTransactionType.ArrowFlag = false;
                            });
                        }

                        // All three callers reach this method after GetSummaryData has copied
                        // _vesselId into _previousVesId, so on those calls this branch runs and
                        // ends by clearing the arrow on every earnings item of the row.
                        if (_previousVesId == _vesselId)
                        {
                            IEnumerable<AccountTransactionAmountOverviewViewModel> enumerable2 = sento.TotalEarningsList.Where(y => EnumsHelper.GetKeyValue(y.TransactionType) != id && y.VesId == _previousVesId);

                            if (enumerable2 != null && enumerable2.Any())
                            {
                                enumerable2.ToList().ForEach(z =>
                                {
                                    z.AccountTransactionType.ArrowFlag = false;
                                });
                            }

                            sento.TotalEarningsList.ToList().ForEach(m =>
                            {
                                m.AccountTransactionType.ArrowFlag = false;
                            });
                        }
                    }

                    // Same two-step clearing as for earnings, applied to deductions.
                    if (sento.TotalDeductionsList != null && sento.TotalDeductionsList.Any())
                    {
                        IEnumerable<AccountTransactionAmountOverviewViewModel> enumerable1 = sento.TotalDeductionsList.Where(y => EnumsHelper.GetKeyValue(y.TransactionType) != id && y.VesId == _vesselId);

                        if (enumerable1 != null && enumerable1.Any())
                        {
                            enumerable1.ToList().ForEach(z =>
                            {
                                z.AccountTransactionType.ArrowFlag = false;
                            });
                        }

                        if (_previousVesId == _vesselId)
                        {
                            IEnumerable<AccountTransactionAmountOverviewViewModel> enumerable2 = sento.TotalDeductionsList.Where(y => EnumsHelper.GetKeyValue(y.TransactionType) != id && y.VesId == _previousVesId);

                            if (enumerable2 != null && enumerable2.Any())
                            {
                                enumerable2.ToList().ForEach(z =>
                                {
                                    z.AccountTransactionType.ArrowFlag = false;
                                });
                            }

                            sento.TotalDeductionsList.ToList().ForEach(m =>
                            {
                                m.AccountTransactionType.ArrowFlag = false;
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the command only for a row that carries a non-blank vessel id.
        /// </summary>
        private bool CanNavigateToAllotments(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            return selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId);
        }

        /// <summary>
        /// Closes the row's action menu first. This is the only account navigation that also passes
        /// SelectedMonth, so the allotments page opens on the same month.
        /// </summary>
        private void NavigateToAllotments(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                selectedVessel.IsActionsOpen = false;
                var parameters = new CrewOnboardParameters()
                {
                    VesselId = selectedVessel.VesselId,
                    FleetOverviewDate = SelectedMonth

                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAllotments(NavigationContext, parameters);
            }
        }

        private bool CanNavigateToCrewEarningAndDeduction(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            return selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId);
        }

        /// <summary>
        /// Passes only the vessel id, so the target page chooses its own period.
        /// </summary>
        private void NavigateToCrewEarningAndDeduction(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                selectedVessel.IsActionsOpen = false;
                var parameters = new CrewOnboardParameters()
                {
                    VesselId = selectedVessel.VesselId
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToEarningDeduction(NavigationContext, parameters);
            }
        }

        private bool CanNavigateToSlopchestAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            return selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId);
        }

        private void NavigateToSlopchestAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                selectedVessel.IsActionsOpen = false;
                var parameters = new CrewOnboardParameters()
                {
                    VesselId = selectedVessel.VesselId
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToSlopchestAccount(NavigationContext, parameters);
            }
        }

        private bool CanNavigateToWelfareAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            return selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId);
        }

        private void NavigateToWelfareAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                selectedVessel.IsActionsOpen = false;
                var parameters = new CrewOnboardParameters()
                {
                    VesselId = selectedVessel.VesselId
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToWelfareAccount(NavigationContext, parameters);
            }
        }

        private bool CanNavigateToCashAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            return selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId);
        }

        private void NavigateToCashAccount(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                selectedVessel.IsActionsOpen = false;
                var parameters = new CrewOnboardParameters()
                {
                    VesselId = selectedVessel.VesselId
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAccount(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Accepts only a string parameter. Any other type becomes null through the as cast and is
        /// skipped.
        /// </summary>
        private void NavigateVesselDetails(object vesselId)
        {
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId as string))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId as String);
            }
        }

        private void NavigatePositionList(CrewOnboardFleetOverviewResponseViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                // Passes both id and name of the row to the position list.
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(selectedVessel.VesselId, selectedVessel.VesselName);
            }
        }

        /// <summary>
        /// Runs from RefreshCommand and from the messenger handler, so it is async void. The token
        /// is replaced even when SelectedVessel is null, in which case nothing loads.
        /// </summary>
        private async void RefreshPageDetails()
        {
            ReleaseCurrentCancelationToken();
            var canceltoken = CreateCurrentCancelationToken();
            if (SelectedVessel != null)
            {
                // A responsibility scope loads without an identifier. Any other scope needs a
                // non-blank Identifier before loading.
                if (SelectedVessel.UserMenuItemType == UserMenuItemType.Responsibilty)
                {

                    // Adds a busy pair around the load on top of the one the load adds for itself.
                    AddIsBusy();
                    await SeCrewOnboardFleetOverviewResponsAsync(canceltoken);
                    RemoveIsBusy();
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                    {
                        AddIsBusy();
                        // Task.WhenAll over a single task waits exactly as awaiting that task
                        // would.
                        await Task.WhenAll(SeCrewOnboardFleetOverviewResponsAsync(canceltoken));
                        RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Expects the row view model as the parameter and navigates with its VesselId.
        /// </summary>
        private void NavigateToVesselOverview(object selectedVessel)
        {
            if (selectedVessel != null)
            {
                var vessel = selectedVessel as CrewOnboardFleetOverviewResponseViewModel;
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToVesselOverview(NavigationContext, vessel.VesselId);
            }
        }
        /// <summary>
        /// Sets up the side filter in one of two modes. The handler is attached only when the
        /// filter is first created, so repeated refreshes do not stack handlers.
        /// </summary>
        private async Task InitialiseSideListFilter()
        {
            // In vessel view, applying the filter just reloads the current scope.
            if (IsVesselView)
            {
                if (SideFilter == null)
                {
                    SideFilter = new OnboardCrewVesselListingSideViewModel(NavigationContext, true);

                    SideFilter.ApplyFilterAction += new Action(() =>
                    {
                        ReleaseCurrentCancelationToken();
                        var cancellationToken = CreateCurrentCancelationToken();
                        var task = SeCrewOnboardFleetOverviewResponsAsync(cancellationToken);
                    });
                }

                // When the module already has a current vessel, the scope becomes that vessel. The
                // overview and its header then load together.
                if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    // Writes the field, so no change notification is raised until
                    // GetVesselHeaderDetail assigns the named item through the property.
                    _selectedVessel = new UserMenuItem() { Identifier = VMService.ModuleService.VesselDetails.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    // Both calls share one token. The overview request reads SelectedVessel before
                    // the header call replaces it; the identifier is the same either way.
                    await Task.WhenAll(SeCrewOnboardFleetOverviewResponsAsync(cancelToken), GetVesselHeaderDetail(_selectedVessel.Identifier, cancelToken));
                    RemoveIsBusy();
                }
            }
            else
            {
                // Outside vessel view, applying the filter derives SelectedVessel from the
                // filter's state before reloading.
                if (SideFilter == null)
                {
                    SideFilter = new OnboardCrewVesselListingSideViewModel(NavigationContext, true);

                    SideFilter.ApplyFilterAction += new Action(() =>
                    {
                        ReleaseCurrentCancelationToken();
                        var cancellationToken = CreateCurrentCancelationToken();
                        if (SideFilter != null)
                        {
                            // With vessel data present but no menu item chosen, the scope falls
                            // back to all responsibilities.
                            if (SideFilter.Vessels != null && SideFilter.SelectedMenuItem == null)
                            {
                                SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Responsibilty, DisplayText = "Responsibilities" };
                            }
                            else if (SideFilter.Vessels != null && SideFilter.Vessels.SelectedItem != null && SideFilter.Vessels.SelectedItem.Entity != null &&
                                    (
                                        !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.BusinessUnit) &&
                                        !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.AccountingCompany) &&
                                        !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ReportingStructureUserGroupTeam) &&
                                        !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ManagedFleet)
                                    )
                                )
                            {
                                SideFilter.IsVesselsOpen = false;
                                // A lookup selection takes priority and is shown as the vessel
                                // name, a dash and the accounting company id.
                                if (SideFilter.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem() { DisplayText = SideFilter.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilter.VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = SideFilter.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                                }
                                else
                                {
                                    SelectedVessel = SideFilter.Vessels.SelectedItem.Entity;
                                }

                                var task = SeCrewOnboardFleetOverviewResponsAsync(cancellationToken);
                            }
                            else if (SideFilter.SelectedMenuItem != null)
                            {
                                SideFilter.IsVesselsOpen = false;
                                if (SideFilter.SelectedMenuItem.Identifier != SelectedVessel.Identifier)
                                {
                                    SelectedVessel = SideFilter.SelectedMenuItem;
                                    var task = SeCrewOnboardFleetOverviewResponsAsync(cancellationToken);
                                }
                            }

                            // The scope may have changed, so the account commands re-check whether
                            // they can run.
                            RaiseCommandChanges();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Loads one month of overview records for the current scope and rebuilds the row list.
        /// Cancellation is swallowed and leaves response null. Other exceptions propagate once the
        /// finally block has removed the busy state.
        /// </summary>
        private async Task SeCrewOnboardFleetOverviewResponsAsync(CancellationToken token)
        {
            AddIsBusy();
            List<CrewOnboardFleetOverviewResponse> response = null;
            try
            {
                // A blank menu type marks a single-vessel scope. The identifier then goes into
                // VesselId and FleetId stays null. Otherwise VesselId is null and the identifier
                // goes into FleetId.
                var menutype = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                var vesselId = string.IsNullOrWhiteSpace(menutype) ? SelectedVessel.Identifier : null;

                // The window covers exactly the selected month. Any day of a 30-day month gives
                // day 1 as fromDate; adding one month and subtracting one day gives day 30 as
                // toDate. In a leap-year February toDate is day 29.
                var fromDate = new DateTime(SelectedMonth.Year, SelectedMonth.Month, 1);
                var toDate = fromDate.AddMonths(1).AddDays(-1);

                var request = new CrewOnboardFleetOverviewRequest()
                {
                    MenuType = menutype,
                    VesselId = vesselId,
                    FleetId = string.IsNullOrWhiteSpace(vesselId) ? SelectedVessel.Identifier : null,
                    UserMenuItem = SelectedVessel,
                    TransactionMonth = SelectedMonth,
                    LastNumberOfMonths = 6,
                    StartDate = fromDate,
                    EndDate = toDate,
                    VesselRatings = new List<string>() { EnumsHelper.GetKeyValue(VesselRating.Master), EnumsHelper.GetKeyValue(VesselRating.Officer), EnumsHelper.GetKeyValue(VesselRating.Rating) }
                };

                response = await VMService.DataService.CrewOnboardAPI.GetCrewOnboardFleetOverview(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response keeps the previous rows on screen rather than clearing
            // them.
            if (response != null && response.Any())
            {
               // Each row gets GetSummaryData as its callback, so clicks on its figures open
               // breakdowns on this page.
               OnboardCrewingDetailsList =
                    new SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel>(
                        NavigationContext, response.Select(x => new CrewOnboardFleetOverviewResponseViewModel(x, NavigationContext, SelectedMonth)
                        {
                            ActionCommandMethod = GetSummaryData
                        }).ToList());
               // Sentinel scores are fetched only after the list exists, because they are written
               // onto its rows.
               await GetVesselSentinelValue(OnboardCrewingDetailsList.Select(x => x.VesselId).ToList());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Row callback that toggles a breakdown. A click on a different vessel, or on an item
        /// whose arrow is not set, opens that item. A second click on the already arrowed item of
        /// the same vessel closes it. Example: clicking cash purchases on V1 with nothing open sets
        /// _previousVesId to V1 and lights the arrow; clicking it again finds both equal and the
        /// arrow set, and closes.
        /// </summary>
        private void GetSummaryData(LandingPageDetails details)
        {
            if (details != null)
            {
                _vesselId = details.ParametersData["VesselId"].ToString();
            }

            // On the opening path the vessel becomes the open one before routing, because
            // HandleVisibility and SetSelectedMaintenanceDetails read _previousVesId.
            if (_vesselId != _previousVesId || (!details.ArrowFlag))
            {
                _previousVesId = _vesselId;
                if (details.Type != null)
                {
                    // Type is compared with Equals against enum values, so both the enum type and
                    // the value must match. The seven cash transaction types with an empty Id go
                    // to spending, OBAccountType.Allotment goes to allotments, and anything else
                    // goes to earnings and deductions.
                    if ((details.Type.Equals(OBTransactionType.TransferToWelfare) ||
                        details.Type.Equals(OBTransactionType.ConsumableProvision) ||
                        details.Type.Equals(OBTransactionType.CashAdvanceToCrew) ||
                        details.Type.Equals(OBTransactionType.SAdvance) ||
                        details.Type.Equals(OBTransactionType.WelfarePurchase) ||
                        details.Type.Equals(OBTransactionType.Others) ||
                        details.Type.Equals(OBTransactionType.CashPurchase)) && string.IsNullOrWhiteSpace(details.Id))
                    {
                        SetTotalSpendingDetails(details);
                    }
                    else if (details.Type.Equals(OBAccountType.Allotment))
                    {
                        SetAllotmentDetails(details);
                    }
                    else
                    {
                        SetCrewEarningDeductionDetails(details);
                    }
                }
            }
            else
            {
                // Closing path: drops the selection and open vessel, turns off the clicked arrow
                // and clears every row's section flags.
                SelectedOnboardCrewingDetail = null;
                _previousVesId = null;
                details.ArrowFlag = false;

                OnboardCrewingDetailsList.ToList().ForEach(x =>
                {
                    x.IsTotalSpendingSelected = false;
                    x.IsTotalEaringSelected = false;
                    x.IsTotalDeductionSelected = false;
                    x.IsAllotmentSelected = false;
                });
            }
        }

        /// <summary>
        /// Builds the same three rating keys as the request in
        /// SeCrewOnboardFleetOverviewResponsAsync.
        /// </summary>
        private List<String> GetVesselRatings()
        {
            return new List<string>() { EnumsHelper.GetKeyValue(VesselRating.Master), EnumsHelper.GetKeyValue(VesselRating.Officer), EnumsHelper.GetKeyValue(VesselRating.Rating) };
        }

        private string GetVesselMenuType(UserMenuItemType type)
        {
            var menuType = SharedFunctions.GetSelectedUserMenuType(type);
            return menuType;
        }

        /// <summary>
        /// Opens the cash spending breakdown for the clicked item. It sets the arrow, the
        /// description and the count, and marks only the clicked vessel's row as spending-selected.
        /// It then builds the scroll collection and syncs the highlighted row.
        /// </summary>
        private void SetTotalSpendingDetails(LandingPageDetails details)
        {
            if (details != null && OnboardCrewingDetailsList != null)
            {
                HandleVisibility(details.Id);

                details.ArrowFlag = true;

                SelectedValue = EnumsHelper.GetDescription((OBTransactionType)details.Type);

                // TransferToWelfare is sent as the EarningDeductionTransactionType.TransferWelfare
                // key; every other spending type is sent as its own OBTransactionType key.
                if ((OBTransactionType)details.Type == OBTransactionType.TransferToWelfare)
                {
                    _transactionTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EarningDeductionTransactionType.TransferWelfare);
                }
                else
                {
                    _transactionTypeId = EnumsHelper.GetKeyValue((OBTransactionType)details.Type);
                }

                _accountTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(OBAccountType.Cash);
                SelectedValueCount = details.ValueData;

                OnboardCrewingDetailsList.ToList().ForEach(x =>
                {
                    x.IsTotalSpendingSelected = _vesselId == x.VesselId;
                });

                // The base currency comes from the first row with this vessel id. It stays an
                // empty string when no row matches.
                var selectedMaintenanceData = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault();
                string _baseCurrency = "";
                if (selectedMaintenanceData != null)
                {
                    _baseCurrency = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault().VesselBaseCurrency;
                }

                // A new collection replaces the previous one on each click, and it is also
                // published through DashboardDetails.
                TotalSpendingDetails = new Data.TotalSpendingDetailsScrollCollection(NavigationContext, SelectedMonth, _transactionTypeId, _accountTypeId, _vesselId, _baseCurrency);
                DashboardDetails = TotalSpendingDetails;
                SetSelectedMaintenanceDetails();
            }
        }

        /// <summary>
        /// Opens an earnings or deductions breakdown. The clicked item's Id is used as the
        /// transaction type key.
        /// </summary>
        private void SetCrewEarningDeductionDetails(LandingPageDetails details)
        {
            if (details != null && OnboardCrewingDetailsList != null)
            {
                HandleVisibility(details.Id);

                details.ArrowFlag = true;

                SelectedValue = EnumsHelper.GetDescription((OBTransactionType)details.Type);

                _transactionTypeId = details.Id;

                // Prepaid, Accrued and IncomeTax keys use the EarningDeduction account type. Other
                // items use the key of their own Type read as OBAccountType.
                if (_transactionTypeId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Prepaid) ||
                    _transactionTypeId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Accrued) ||
                    _transactionTypeId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.IncomeTax))
                {
                    _accountTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(OBAccountType.EarningDeduction);
                }
                else
                {
                   _accountTypeId = EnumsHelper.GetKeyValue((OBAccountType)details.Type);
                }

                SelectedValueCount = details.ValueData;

                // Only the Earning and Deduction account types set a row flag. Any other type
                // opens the breakdown with neither flag lit on any row.
                if (EnumsHelper.GetKeyValue((OBAccountType)details.Type) == EnumsHelper.GetKeyValue(OBAccountType.EarningDeduction_Earning))
                {
                    OnboardCrewingDetailsList.ToList().ForEach(x =>
                    {
                        x.IsTotalEaringSelected = _vesselId == x.VesselId;
                    });
                }
                else if (EnumsHelper.GetKeyValue((OBAccountType)details.Type) == EnumsHelper.GetKeyValue(OBAccountType.EarningDeduction_Deduction))
                {
                    OnboardCrewingDetailsList.ToList().ForEach(x =>
                    {
                        x.IsTotalDeductionSelected = _vesselId == x.VesselId;
                    });
                }

                var selectedMaintenanceData = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault();
                string _baseCurrency = "";
                if (selectedMaintenanceData != null)
                {
                    _baseCurrency = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault().VesselBaseCurrency;
                }

                TotalEarningDeductionDetails = new Data.TotalEarningDeductionDetailsScrollCollection(NavigationContext, SelectedMonth, _transactionTypeId, _accountTypeId, _vesselId, _baseCurrency);
                DashboardDetails = TotalEarningDeductionDetails;
                SetSelectedMaintenanceDetails();
            }
        }

        /// <summary>
        /// Opens the allotment breakdown. No transaction type applies here, so the collection is
        /// built with null for it.
        /// </summary>
        private void SetAllotmentDetails(LandingPageDetails details)
        {
            if (details != null && OnboardCrewingDetailsList != null)
            {
                HandleVisibility(details.Id);

                details.ArrowFlag = true;

                SelectedValue = EnumsHelper.GetDescription((OBAccountType)details.Type);

                _accountTypeId = EnumsHelper.GetKeyValue((OBAccountType)details.Type);
                SelectedValueCount = details.ValueData;

                // Marks only the clicked vessel's row as allotment-selected and clears the flag on
                // all others.
                OnboardCrewingDetailsList.ToList().ForEach(x =>
                {
                    x.IsAllotmentSelected = _vesselId == x.VesselId;
                });

                var selectedMaintenanceData = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault();
                string _baseCurrency = "";
                if (selectedMaintenanceData != null)
                {
                    _baseCurrency = OnboardCrewingDetailsList.ToList().Where(x => _vesselId == x.VesselId).FirstOrDefault().VesselBaseCurrency;
                }

                TotalAllotmentsDetails = new Data.TotalEarningDeductionDetailsScrollCollection(NavigationContext, SelectedMonth, null, _accountTypeId, _vesselId, _baseCurrency);
                DashboardDetails = TotalAllotmentsDetails;
                SetSelectedMaintenanceDetails();
            }
        }

        /// <summary>
        /// Swaps the list for a one-row sample whose row is wired to GetSummaryData, so clicks
        /// behave as they do at run time. The old list is cleaned up first.
        /// </summary>
        private void GetDesignTimeData()
        {
            if (OnboardCrewingDetailsList == null)
            {
                OnboardCrewingDetailsList = new SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel>(NavigationContext);
            }

            OnboardCrewingDetailsList.Cleanup();

            var designList = new SpecialisedObservableCollection<CrewOnboardFleetOverviewResponseViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            designList.Add(new CrewOnboardFleetOverviewResponseViewModel(new CrewOnboardFleetOverviewResponse()
            {
                VesselBuiltDate = DateTime.Now.AddYears(-6),
                VesselDescription = "Oil Tanker",
                VesselName = "SAMPLE VESSEL TWO",
                VesselId = "VESL00000001",
                VesselBaseCurrency = "USD",
                IsNextPositionAvailable = true,
                TotalSpending = new CashAccountOverview()
                {
                  Balance = 25,
                  BalanceCarryForward = 234,
                  CashAdvanceToCrew = 243,
                  CashPurchases = 15000,
                  CashReturnedToSpecifyParty = 2000,
                  CashToOffsigners = 12,
                  CommissionOnSlopchest = 54,
                  Others = 5000,
                  Provisions = 3000,
                  SlopchestPurchases = 5000,
                  TotalPayments = 35000,
                  TotalReceipts = 54,
                  TransferToWelfare = 65,
                  WelfarePurchases = 3000
                },
                CashToMaster = new List<AccountTransactionAmountOverview>()
                {
                  new AccountTransactionAmountOverview() { Amount = 10000, TransactionDate = new DateTime(2018, 04, 01) },
                  new AccountTransactionAmountOverview() { Amount = 11000, TransactionDate = new DateTime(2018, 05, 01) },
                  new AccountTransactionAmountOverview() { Amount = 14000, TransactionDate = new DateTime(2018, 06, 01) },
                  new AccountTransactionAmountOverview() { Amount = 9000, TransactionDate = new DateTime(2018, 07, 01) },
                  new AccountTransactionAmountOverview() { Amount = 16000, TransactionDate = new DateTime(2018, 08, 01) },
                  new AccountTransactionAmountOverview() { Amount = 12000, TransactionDate = new DateTime(2018, 09, 01) },
                  new AccountTransactionAmountOverview() { Amount = 19000, TransactionDate = new DateTime(2018, 10, 01) }
                },
                TotalEarnings = new List<AccountTransactionAmountOverview>()
                {
                  new AccountTransactionAmountOverview() { Amount = 1500, TransactionType = OBTransactionType.Prepaid },
                  new AccountTransactionAmountOverview() { Amount = 2000, TransactionType = OBTransactionType.Accrued }
                },
                TotalDeductions = new List<AccountTransactionAmountOverview>()
                {
                  new AccountTransactionAmountOverview() { Amount = 1800, TransactionType = OBTransactionType.IncomeTax },
                  new AccountTransactionAmountOverview() { Amount = 2500, TransactionType = OBTransactionType.Deduction },
                  new AccountTransactionAmountOverview() { Amount = 1000, TransactionType = OBTransactionType.AllotmentContribution }
                },
                TotalConfirmedAllotmentAmount = 80000
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { ActionCommandMethod = GetSummaryData });
            OnboardCrewingDetailsList = designList;
        }

        /// <summary>
        /// Syncs the highlighted row with the open breakdown. All rows are cleared first, then the
        /// row of _previousVesId is marked, or the selection becomes null when nothing is open.
        /// </summary>
        private void SetSelectedMaintenanceDetails()
        {
            if (OnboardCrewingDetailsList != null && OnboardCrewingDetailsList.Any())
            {
                OnboardCrewingDetailsList.ToList().ForEach(x => x.IsSelected = false);
                if (!string.IsNullOrWhiteSpace(_previousVesId))
                {
                    var selectedMaintenanceData = OnboardCrewingDetailsList.Where(x => x.VesselId == _previousVesId).FirstOrDefault();

                    if (selectedMaintenanceData != null)
                    {
                        selectedMaintenanceData.IsSelected = true;
                        // Writes the field rather than the property so the setter's redirect logic
                        // does not run again, then raises the change by hand.
                        _selectedOnboardCrewingDetail = selectedMaintenanceData;
                        this.RaisePropertyChanged(() => SelectedOnboardCrewingDetail);
                    }
                }
                else
                {
                    _selectedOnboardCrewingDetail = null;
                    this.RaisePropertyChanged(() => SelectedOnboardCrewingDetail);
                }
            }
        }

        /// <summary>
        /// The header supplies only the display name. The identifier always comes from the module's
        /// current vessel, not from the vesselId argument.
        /// </summary>
        private async Task GetVesselHeaderDetail(String vesselId, CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;

            try
            {
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (vesselDetail != null)
            {
                // A cancelled or empty header call falls through to the else branch and yields an
                // unnamed vessel item.
                SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, DisplayText = vesselDetail.Name, Identifier = VMService.ModuleService.VesselDetails != null ? VMService.ModuleService.VesselDetails.VesselId : null };
            }
            else
            {
                SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = VMService.ModuleService.VesselDetails != null ? VMService.ModuleService.VesselDetails.VesselId : null };
            }
        }

        /// <summary>
        /// Messenger handler; the bool payload is ignored.
        /// </summary>
        private void RefreshFleetOverviewPage(bool obj)
        {
            RefreshPageDetails();
        }

        /// <summary>
        /// Attaches sentinel scores to the rows, and only outside vessel view. It releases and
        /// recreates the shared token, so it runs on its own token rather than the one the overview
        /// load received.
        /// </summary>
        private async Task GetVesselSentinelValue(List<string> vesselIds)
        {
            if (IsVesselView)
            {
                return;
            }
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            List<VesselSentinelScoreResponse> vesselSentinelValues = null;
            try
            {
                // An empty or null id list skips the service call, so vesselSentinelValues stays
                // null and nothing is attached.
                if (vesselIds != null && vesselIds.Any())
                {
                    vesselSentinelValues = await VMService.DataService.SSSentinelAPI.GetVesselSentinelScore(vesselIds, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Do Nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSentinelValues != null && vesselSentinelValues.Any())
            {
                if (OnboardCrewingDetailsList != null && OnboardCrewingDetailsList.Any())
                {
                    foreach (var vessel in OnboardCrewingDetailsList)
                    {
                        // Scores are matched to rows by VesselId. A row with no match keeps
                        // whatever VesselSentinelValue it already had.
                        var vesselSentinelValue = vesselSentinelValues.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                        if (vesselSentinelValue != null)
                        {
                            vessel.VesselSentinelValue = new VesselSentinelScoreResponseViewModel(vesselSentinelValue, NavigationContext);
                        }
                    }
                }
            }
        }


        #endregion Private Methods

        #region Methods

        /// <summary>
        /// Entry point when the page is navigated to or refreshed: set up the filter, choose a
        /// default scope, then load.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            await InitialiseSideListFilter();

            // Users outside the vessel-office view with no menu item chosen default to the
            // responsibilities scope.
            if (!IsVesselOfficeUserView)
            {
                if (SideFilter != null && SideFilter.SelectedMenuItem == null)
                {
                    SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Responsibilty, DisplayText = "Responsibilities" };
                }
            }

            // Loads only once the filter has vessel data. In vessel view this can run a second
            // load after the one started inside InitialiseSideListFilter.
            if (SideFilter != null && SideFilter.Vessels != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await SeCrewOnboardFleetOverviewResponsAsync(token);
            }
        }

        /// <summary>
        /// Reading each property creates its command if needed, so the view re-queries can-execute
        /// for the account commands before the base class raises its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (CashAccountCommand != null)
            {
                CashAccountCommand.RaiseCanExecuteChanged();
            }

            if (WelfareAccountCommand != null)
            {
                WelfareAccountCommand.RaiseCanExecuteChanged();
            }

            if (SlopchestAccountCommand != null)
            {
                SlopchestAccountCommand.RaiseCanExecuteChanged();
            }

            if (CrewEarningAndDeductionCommand != null)
            {
                CrewEarningAndDeductionCommand.RaiseCanExecuteChanged();
            }

            if (AllotmentsCommand != null)
            {
                AllotmentsCommand.RaiseCanExecuteChanged();
            }

            if (CrewOnboardVesselOverviewCommand != null)
            {
                CrewOnboardVesselOverviewCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases what this view model owns. The messenger registration is removed with the same
        /// token used in the constructor. Child collections and the side filter are cleaned and
        /// dropped. Commands are nulled, so a later read of a command property builds a fresh one.
        /// </summary>
        public override void Cleanup()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, "RefreshFleetOverviewPage", RefreshFleetOverviewPage);

            if (_sideFilter != null)
            {
                _sideFilter.Cleanup();
                _sideFilter = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_onboardCrewingDetailsList != null)
            {
                _onboardCrewingDetailsList.Cleanup();
                _onboardCrewingDetailsList = null;
            }

            if (_selectedOnboardCrewingDetail != null)
            {
                _selectedOnboardCrewingDetail.Cleanup();
                _selectedOnboardCrewingDetail = null;
            }

            if (_dashboardDetails != null)
            {
                _dashboardDetails = null;
            }

            if (_totalSpendingDetails != null)
            {
                _totalSpendingDetails.Cleanup();
                _totalSpendingDetails = null;
            }

            if (_totalEarningDeductionDetails != null)
            {
                _totalEarningDeductionDetails.Cleanup();
                _totalEarningDeductionDetails = null;
            }

            _refreshCommand = null;
            _navigatePositionListCommand = null;
            _vesselDetailsCommand = null;
            _crewOnboardVesselOverviewCommand = null;
            _cashAccountCommand = null;
            _welfareAccountCommand = null;
            _slopchestAccountCommand = null;
            _crewEarningAndDeductionCommand = null;
            _allotmentsCommand = null;

            base.Cleanup();
        }
        #endregion Methods
    }
}
