/*
 * Drives the Onboard Crew landing dashboard for one vessel. It selects the vessel, loads account,
 * allotment, deduction, work-and-rest, planning and appraisal summaries from the onboard crew data
 * service, and exposes commands that open the detailed views. RefreshAsync builds the side filter
 * once and then calls FetchData. FetchData first loads the currency overview and transaction
 * months, then the access flags, then starts the remaining loaders together under one cancellation
 * token. Every loader and navigation command reads the shared _vesselId, and most loaders also
 * need AccountActiveDetails. A changed per-account currency reloads only that card; a
 * "RefreshLandingPage" message reloads everything, and Cleanup unregisters that message and
 * releases the child view models.
 */
#region Header

#endregion Header

#region using directives


using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

using System;
using System.Linq;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Windows;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using Telerik.Windows.Controls.Chart;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Request;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel
{
    /// <summary>
    /// NavigationContext, VMService, IsVesselView, the busy counter and the cancellation-token
    /// helpers are not declared here, so they come from BaseNavigationViewModel or its bases. Every
    /// data property raises change notification through Set, so the view can bind to each one
    /// directly.
    /// </summary>
    public class OnboardCrewingStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The vessel key shared by the whole dashboard. When it is blank, FetchData and
        /// RefreshData load nothing and every navigation command does nothing. RefreshAsync sets
        /// it, and so does the side filter's apply handler. In the handler's fleet-group branch it
        /// can receive the identifier of a non-vessel selection.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Backing fields for the access flags. GetAccessibilityDetails sets them to false at its
        /// start and then fills them from vessel-specific attributes.
        /// </summary>
        private bool _isAccountingAccessible;
        private bool _isAllotmentsAccessible;
        private bool _isCrewChangeAccessible;
        private bool _isCrewManagementAccessible;
        private bool _isNANAccessible;
        private bool _isAvaibilityAccessible;
        private bool _isPerformanceManagementAccessible;

        /// <summary>
        /// True only when the vessel returns a ManageAccounting attribute whose boolean value is
        /// set.
        /// </summary>
        public bool IsAccountingAccessible
        {
            get { return _isAccountingAccessible; }
            set { Set(() => IsAccountingAccessible, ref _isAccountingAccessible, value); }
        }
        /// <summary>
        /// True only when the vessel returns a ManageAllotment attribute whose boolean value is
        /// set; this does not depend on crew management.
        /// </summary>
        public bool IsAllotmentAccessible
        {
            get { return _isAllotmentsAccessible; }
            set { Set(() => IsAllotmentAccessible, ref _isAllotmentsAccessible, value); }
        }
        /// <summary>
        /// Evaluated only when crew management is accessible. It is true when the AdminCrewChange
        /// attribute's text equals the key value of SitePrefix.SHIPType, so a matching boolean
        /// alone is not enough.
        /// </summary>
        public bool IsCrewChangeAccessible
        {
            get { return _isCrewChangeAccessible; }
            set { Set(() => IsCrewChangeAccessible, ref _isCrewChangeAccessible, value); }
        }
        /// <summary>
        /// Comes from the ManageCrew attribute. When it is false, the crew change, availability and
        /// NAN flags are never raised during that pass, because their checks sit inside this flag's
        /// branch.
        /// </summary>
        public bool IsCrewManagementAccessible
        {
            get { return _isCrewManagementAccessible; }
            set { Set(() => IsCrewManagementAccessible, ref _isCrewManagementAccessible, value); }
        }
        /// <summary>
        /// Set first from the NANManager attribute under crew management.
        /// GetAdditionDetailsOverviewDetails then keeps it only while the additional-detail
        /// overview reports at least one NAN awaiting response.
        /// </summary>
        public bool IsNANAccessible
        {
            get { return _isNANAccessible; }
            set { Set(() => IsNANAccessible, ref _isNANAccessible, value); }
        }
        /// <summary>
        /// Set first from the AdminAvailability attribute under crew management.
        /// GetAdditionDetailsOverviewDetails then keeps it only while at least one planning
        /// availability request is reported.
        /// </summary>
        public bool IsAvailibilityAccessible
        {
            get { return _isAvaibilityAccessible; }
            set { Set(() => IsAvailibilityAccessible, ref _isAvaibilityAccessible, value); }
        }

        /// <summary>
        /// Comes from the PerformanceAppraisal attribute, checked independently of crew management.
        /// </summary>
        public bool IsPerformanceManagementAccessible
        {
            get { return _isPerformanceManagementAccessible; }
            set { Set(() => IsPerformanceManagementAccessible, ref _isPerformanceManagementAccessible, value); }
        }
        /// <summary>
        /// Holds the allotment statistics object returned for the allotment transaction month;
        /// GetAllotmentDetails assigns the service result directly without wrapping it.
        /// </summary>
        private OBAllotmentStats _allotmentStatiticsData;
        private DateTime? _currentActiveMonth;

        public OBAllotmentStats AllotmentStatiticsData
        {
            get { return _allotmentStatiticsData; }
            set { Set(() => AllotmentStatiticsData, ref _allotmentStatiticsData, value); }
        }
        /// <summary>
        /// The constructor sets this to today's date with the time cut to midnight; no method here
        /// changes it afterwards.
        /// </summary>
        public DateTime? CurrentActiveMonth
        {
            get { return _currentActiveMonth; }
            set { Set(() => CurrentActiveMonth, ref _currentActiveMonth, value); }
        }



        /// <summary>
        /// Within this class, only GetDesignData fills this with sample tiles; Cleanup clears it.
        /// </summary>
        private List<DashBoardSummaryViewModel> _crewChange;

        public List<DashBoardSummaryViewModel> CrewChange
        {
            get { return _crewChange; }
            set { Set(() => CrewChange, ref _crewChange, value); }
        }

        /// <summary>
        /// GetCashAccountsOverViewDetails rebuilds this after each successful load, and PaymentList
        /// copies its values from this object.
        /// </summary>
        private CashAccountOverviewViewModel _cashAccountOverViewDetails;
        public CashAccountOverviewViewModel CashAccountOverviewDetails
        {
            get { return _cashAccountOverViewDetails; }
            set { Set(() => CashAccountOverviewDetails, ref _cashAccountOverViewDetails, value); }
        }
        /// <summary>
        /// Replaced whenever a vessel cash overview loads; a non-null result also triggers the
        /// received-details load.
        /// </summary>
        private VesselCashOverviewViewModel _vesselCashOverView;
        public VesselCashOverviewViewModel VesselCashOverView
        {
            get { return _vesselCashOverView; }
            set { Set(() => VesselCashOverView, ref _vesselCashOverView, value); }
        }
        /// <summary>
        /// Replaced on each successful welfare overview load for the welfare transaction month and
        /// SelectedWelfareCurrency.
        /// </summary>
        private WelfareAccountOverviewViewModel _welfareAccountOverview;
        public WelfareAccountOverviewViewModel WelfareAccountOverview
        {
            get { return _welfareAccountOverview; }
            set { Set(() => WelfareAccountOverview, ref _welfareAccountOverview, value); }
        }
        /// <summary>
        /// Replaced on each successful slopchest overview load; SalesList takes its three sale
        /// values from here.
        /// </summary>
        private SlopchestAccountOverviewViewModel _slopchestAccountOverview;
        public SlopchestAccountOverviewViewModel SlopchestAccountOverview
        {
            get { return _slopchestAccountOverview; }
            set { Set(() => SlopchestAccountOverview, ref _slopchestAccountOverview, value); }
        }
        /// <summary>
        /// Built from the additional-detail overview, which covers both allotment approval counts
        /// and the planning counts used to narrow the access flags.
        /// </summary>
        private AdditionalDetailOverviewViewModel _additionalOverViewDetails;
        public AdditionalDetailOverviewViewModel AdditionalOverViewDetails
        {
            get { return _additionalOverViewDetails; }
            set { Set(() => AdditionalOverViewDetails, ref _additionalOverViewDetails, value); }
        }

        /// <summary>
        /// Reuses the additional-detail view model type, but GetCashAdvanceDetails fills it from
        /// the cash advance pending-details call.
        /// </summary>
        private AdditionalDetailOverviewViewModel _cashAdvanceOverViewDetails;
        public AdditionalDetailOverviewViewModel CashAdvanceOverViewDetails
        {
            get { return _cashAdvanceOverViewDetails; }
            set { Set(() => CashAdvanceOverViewDetails, ref _cashAdvanceOverViewDetails, value); }
        }
        /// <summary>
        /// Like the other DashBoardSummaryViewModel lists below, this is filled only by
        /// GetDesignData and emptied by Cleanup.
        /// </summary>
        private List<DashBoardSummaryViewModel> _requestDetails;
        public List<DashBoardSummaryViewModel> RequestDetails
        {
            get { return _requestDetails; }
            set { Set(() => RequestDetails, ref _requestDetails, value); }
        }
        private List<DashBoardSummaryViewModel> _welfareAccount;

        public List<DashBoardSummaryViewModel> WelfareAccount
        {
            get { return _welfareAccount; }
            set { Set(() => WelfareAccount, ref _welfareAccount, value); }
        }

        private List<DashBoardSummaryViewModel> _cashAdvance;
        public List<DashBoardSummaryViewModel> CashAdvance
        {
            get { return _cashAdvance; }
            set { Set(() => CashAdvance, ref _cashAdvance, value); }
        }

        private List<DashBoardSummaryViewModel> _workAndRest;
        public List<DashBoardSummaryViewModel> WorkAndRest
        {
            get { return _workAndRest; }
            set { Set(() => WorkAndRest, ref _workAndRest, value); }
        }

        private List<DashBoardSummaryViewModel> _deduction;

        public List<DashBoardSummaryViewModel> Deduction
        {
            get { return _deduction; }
            set { Set(() => Deduction, ref _deduction, value); }
        }

        private List<DashBoardSummaryViewModel> _slopchestAccount;
        public List<DashBoardSummaryViewModel> SlopchestAccount
        {
            get { return _slopchestAccount; }
            set { Set(() => SlopchestAccount, ref _slopchestAccount, value); }
        }

        private List<DashBoardSummaryViewModel> _planning;
        public List<DashBoardSummaryViewModel> Planning
        {
            get { return _planning; }
            set { Set(() => Planning, ref _planning, value); }
        }

        private List<DashBoardSummaryViewModel> _slopchestCommission;
        public List<DashBoardSummaryViewModel> SlopchestCommission
        {
            get { return _slopchestCommission; }
            set { Set(() => SlopchestCommission, ref _slopchestCommission, value); }
        }

        private List<DashBoardSummaryViewModel> _allotment;
        public List<DashBoardSummaryViewModel> Allotment
        {
            get { return _allotment; }
            set { Set(() => Allotment, ref _allotment, value); }
        }

        private List<DashBoardSummaryViewModel> _sales;
        public List<DashBoardSummaryViewModel> Sales
        {
            get { return _sales; }
            set { Set(() => Sales, ref _sales, value); }
        }

        private List<DashBoardSummaryViewModel> _payments;
        public List<DashBoardSummaryViewModel> Payments
        {
            get { return _payments; }
            set { Set(() => Payments, ref _payments, value); }
        }
        /// <summary>
        /// Built once, on the first RefreshAsync. Its being null is what marks first-time setup, so
        /// after Cleanup nulls it, a later RefreshAsync builds it again and subscribes a fresh
        /// apply handler.
        /// </summary>
        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set { Set(() => SideFilterView, ref _sideFilterView, value); }
        }
        /// <summary>
        /// GetVesselHeaderDetailAsync creates this lazily and then reuses it. The filter handler
        /// sets it to null when a non-vessel selection is applied, so the next header load starts
        /// from a new instance.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }
        /// <summary>
        /// Wraps each received-cash row from GetReceivedDetails; replaced only when the service
        /// returns a list.
        /// </summary>
        private List<VesselCashReceivedDetailViewModel> _vesselreceivedDetailsList;
        public List<VesselCashReceivedDetailViewModel> VesselReceivedDetailsList
        {
            get { return _vesselreceivedDetailsList; }
            set { Set(() => VesselReceivedDetailsList, ref _vesselreceivedDetailsList, value); }
        }
        /// <summary>
        /// True once a concrete vessel is chosen. It stays false for fleet, company, owner, type or
        /// group selections made through the side filter.
        /// </summary>
        private bool _isVesselSelected;
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        /// <summary>
        /// The current side-filter selection. The filter handler's final check copies its
        /// Identifier into _vesselId before fetching.
        /// </summary>
        private UserMenuItem _selectedVessel;
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        /// <summary>
        /// Only GetDesignData assigns this here; the account cards use their own
        /// Selected...Currency properties instead.
        /// </summary>
        private List<string> _currencyList;
        public List<string> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        private string _selectedCurrency;
        public string SelectedCurrency
        {
            get { return _selectedCurrency; }
            set { Set(() => SelectedCurrency, ref _selectedCurrency, value); }
        }

        /// <summary>
        /// Holds the account transaction months, the base currency and the per-account currency
        /// lists. Most loaders return without calling the service while this is null or while their
        /// month is default(DateTime), so GetCurrencyAndCurrentMonth has to run first.
        /// </summary>
        private AccountCurrencyOverviewDetailViewModel _accountActiveDetails;

        public AccountCurrencyOverviewDetailViewModel AccountActiveDetails
        {
            get { return _accountActiveDetails; }
            set { Set(() => AccountActiveDetails, ref _accountActiveDetails, value); }
        }

        /// <summary>
        /// Set returns true only when the value changes, so assigning the same currency again does
        /// not reload the cash account card.
        /// </summary>
        private string _selectedCashCurrency;
        public string SelectedCashCurrency
        {
            get { return _selectedCashCurrency; }
            set { if (Set(() => SelectedCashCurrency, ref _selectedCashCurrency, value)) GetCashAccountsOverViewData(); }
        }
        /// <summary>
        /// A change reloads only the cash advance card, using the current cancellation token; the
        /// load task is not awaited.
        /// </summary>
        private string _selectedCashAdvanceCurrency;
        public string SelectedCashAdvanceCurrency
        {
            get { return _selectedCashAdvanceCurrency; }
            set { if (Set(() => SelectedCashAdvanceCurrency, ref _selectedCashAdvanceCurrency, value)) GetCashAdvanceOverviesData(); }
        }
        /// <summary>
        /// Drives both the vessel cash overview and, through it, the received-details list. Both
        /// use this currency.
        /// </summary>
        private string _selectedVesselCashCurrency;
        public string SelectedVesselCashCurrency
        {
            get { return _selectedVesselCashCurrency; }
            set { if (Set(() => SelectedVesselCashCurrency, ref _selectedVesselCashCurrency, value)) GetVesselCashOverViewData(); }
        }
        /// <summary>
        /// A change reloads the welfare card. OpenPerformanceManagement also forwards this value as
        /// the account currency.
        /// </summary>
        private string _selectedWelfareCurrency;
        public string SelectedWelfareCurrency
        {
            get { return _selectedWelfareCurrency; }
            set { if (Set(() => SelectedWelfareCurrency, ref _selectedWelfareCurrency, value)) GetWelfareAccountOverviewData(); }
        }

        /// <summary>
        /// A change reloads the slopchest card and rebuilds SalesList.
        /// </summary>
        private string _selectedSlopchestCurrency;
        public string SelectedSlopchestCurrency
        {
            get { return _selectedSlopchestCurrency; }
            set { if (Set(() => SelectedSlopchestCurrency, ref _selectedSlopchestCurrency, value)) GetSlopchestAccountOverviewData(); }
        }

        /// <summary>
        /// Label text for the month before the cash transaction month, formatted "MMM yyyy". It is
        /// null when no cash month is known.
        /// </summary>
        private string _cashAccountSummaryMonth;
        public string CashAccountSummaryMonth
        {
            get { return _cashAccountSummaryMonth; }
            set { Set(() => CashAccountSummaryMonth, ref _cashAccountSummaryMonth, value); }
        }

        /// <summary>
        /// Eight entries copied in a fixed order from CashAccountOverviewDetails: cash purchases,
        /// provisions, slopchest purchases, slopchest commission, welfare purchases, transfer to
        /// welfare, cash returned, others.
        /// </summary>
        private List<CashAccountOverviewViewModel> _paymentList;
        public List<CashAccountOverviewViewModel> PaymentList
        {
            get { return _paymentList; }
            set { Set(() => PaymentList, ref _paymentList, value); }
        }
        /// <summary>
        /// Rebuilt after every successful cash load as a single entry with Value 1, independent of
        /// the payment amounts.
        /// </summary>
        private List<CashAccountOverviewViewModel> _selectedPaymentList;
        public List<CashAccountOverviewViewModel> SelectedPaymentList
        {
            get { return _selectedPaymentList; }
            set
            {
                Set(() => SelectedPaymentList, ref _selectedPaymentList, value);
            }
        }
        /// <summary>
        /// True exactly when all eight PaymentList values are zero. For example, eight zeros give
        /// true, while any nonzero amount, such as 50 in provisions, gives false.
        /// </summary>
        private bool _isPaymentsVisible;
        public bool IsPaymentsVisible
        {
            get { return _isPaymentsVisible; }
            set { Set(() => IsPaymentsVisible, ref _isPaymentsVisible, value); }
        }
        /// <summary>
        /// Three entries, in order: charterer account, owner account and transfer to galley, taken
        /// from SlopchestAccountOverview.
        /// </summary>
        private List<SlopchestAccountOverviewViewModel> _salesList;
        public List<SlopchestAccountOverviewViewModel> SalesList
        {
            get { return _salesList; }
            set { Set(() => SalesList, ref _salesList, value); }
        }

        /// <summary>
        /// Rebuilt after every successful slopchest load as one entry with Value 1.
        /// </summary>
        private List<SlopchestAccountOverviewViewModel> _selectedSalesList;
        public List<SlopchestAccountOverviewViewModel> SelectedSalesList
        {
            get { return _selectedSalesList; }
            set
            {
                Set(() => SelectedSalesList, ref _selectedSalesList, value);
            }
        }
        /// <summary>
        /// True only when all three SalesList values are zero.
        /// </summary>
        private bool _isSalesVisible;
        public bool IsSalesVisible
        {
            get { return _isSalesVisible; }
            set { Set(() => IsSalesVisible, ref _isSalesVisible, value); }
        }
        /// <summary>
        /// Never null despite the nullable type. Each read returns the current clock time,
        /// including the time of day, so two reads can differ.
        /// </summary>
        public DateTime? AdditionalDetailsTransactionMonth
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// Two entries: allotments awaiting approval in total, then allotments approved.
        /// </summary>
        private List<AdditionalDetailOverviewViewModel> _allotmentList;
        public List<AdditionalDetailOverviewViewModel> AllotmentList
        {
            get { return _allotmentList; }
            set { Set(() => AllotmentList, ref _allotmentList, value); }
        }
        /// <summary>
        /// Rebuilt alongside AllotmentList as one entry with Value 1.
        /// </summary>
        private List<AdditionalDetailOverviewViewModel> _awaitingList;
        public List<AdditionalDetailOverviewViewModel> AwaitingList
        {
            get { return _awaitingList; }
            set { Set(() => AwaitingList, ref _awaitingList, value); }
        }
        /// <summary>
        /// True only when both the awaiting-approval total and the approved count are zero.
        /// </summary>
        private bool _isAwaitingApprovalVisible;
        public bool IsAwaitingApprovalVisible
        {
            get { return _isAwaitingApprovalVisible; }
            set { Set(() => IsAwaitingApprovalVisible, ref _isAwaitingApprovalVisible, value); }
        }
        /// <summary>
        /// Always holds at least two months once loaded, because GetWorkAndRestDetails pads a short
        /// result with zero-hour months.
        /// </summary>
        private List<MonthlyOvertimeDetailsViewModel> _workAndRestMonthlyDetails;
        public List<MonthlyOvertimeDetailsViewModel> WorkAndRestMonthlyDetails
        {
            get { return _workAndRestMonthlyDetails; }
            set { Set(() => WorkAndRestMonthlyDetails, ref _workAndRestMonthlyDetails, value); }
        }
        /// <summary>
        /// One view model per deduction row returned for the deduction month in the base currency.
        /// </summary>
        private List<AccountTransactionAmountOverviewViewModel> _deductionOverviewDetails;
        public List<AccountTransactionAmountOverviewViewModel> DeductionOverviewDetails
        {
            get { return _deductionOverviewDetails; }
            set { Set(() => DeductionOverviewDetails, ref _deductionOverviewDetails, value); }
        }
        /// <summary>
        /// Never left null after a completed appraisal load: a null service result produces an
        /// empty view model instead.
        /// </summary>
        private PerformanceAppraisalOverviewDetailViewModel _performanceAppraisalDetail;
        public PerformanceAppraisalOverviewDetailViewModel PerformanceAppraisalDetail
        {
            get { return _performanceAppraisalDetail; }
            set { Set(() => PerformanceAppraisalDetail, ref _performanceAppraisalDetail, value); }
        }

        #region COMMANDS

        /// <summary>
        /// Each command is created on the first read of its property and cached. Cleanup nulls most
        /// of these backing fields, so a later read builds a fresh command.
        /// </summary>
        private RelayCommand _navigateToCashAccountCommand;
        public RelayCommand NavigateToCashAccountCommand
        {
            get
            {
                return _navigateToCashAccountCommand ??
                    (_navigateToCashAccountCommand = new RelayCommand(NavigateToCashAccountView));
            }
        }
        /// <summary>
        /// The integer command parameter from the binding is passed on as FromLandingPageType.
        /// </summary>
        private RelayCommand<int> _navigateToCashAdvanceCommand;
        public RelayCommand<int> NavigateToCashAdvanceCommand
        {
            get
            {
                return _navigateToCashAdvanceCommand ??
                    (_navigateToCashAdvanceCommand = new RelayCommand<int>(NavigateToCashAdvanceView));
            }
        }
        /// <summary>
        /// Opens the cash account view with the vessel cash currency, not the cash account
        /// currency.
        /// </summary>
        private RelayCommand _navigateToVesselCashAccountCommand;
        public RelayCommand NavigateToVesselCashAccountCommand
        {
            get
            {
                return _navigateToVesselCashAccountCommand ??
                    (_navigateToVesselCashAccountCommand = new RelayCommand(NavigateToVesselCashAccountView));
            }
        }
        /// <summary>
        /// Has no CanExecute delegate; the blank-vessel check happens inside OpenWorkAndRestAdmin.
        /// </summary>
        private RelayCommand _workAndRestAdminCommand;
        public RelayCommand WorkAndRestAdminCommand
        {
            get
            {
                return _workAndRestAdminCommand ??
                    (_workAndRestAdminCommand = new RelayCommand(OpenWorkAndRestAdmin));
            }
        }
        /// <summary>
        /// The integer parameter becomes FromLandingPageType in the crew management navigation
        /// parameters.
        /// </summary>
        private RelayCommand<int> _crewManagementCommand;
        public RelayCommand<int> CrewManagementCommand
        {
            get
            {
                return _crewManagementCommand ??
                    (_crewManagementCommand = new RelayCommand<int>(OpenCrewManagement));
            }
        }
        /// <summary>
        /// Opens the earning and deduction view for the current vessel only.
        /// </summary>
        private RelayCommand _earningDeductionCommand;
        public RelayCommand EarningDeductionCommand
        {
            get
            {
                return _earningDeductionCommand ??
                    (_earningDeductionCommand = new RelayCommand(OpenEarningDeductonView));
            }
        }

        /// <summary>
        /// OpenAllotmentsView also needs AccountActiveDetails for the allotment month it passes on.
        /// </summary>
        private RelayCommand _allotmentsCommand;
        public RelayCommand AllotmentsCommand
        {
            get
            {
                return _allotmentsCommand ??
                    (_allotmentsCommand = new RelayCommand(OpenAllotmentsView));
            }
        }
        /// <summary>
        /// Passes the selected slopchest currency to the slopchest account view.
        /// </summary>
        private RelayCommand _slopchestAccountCommand;
        public RelayCommand SlopchestAccountCommand
        {
            get
            {
                return _slopchestAccountCommand ??
                    (_slopchestAccountCommand = new RelayCommand(OpenSlopchestAccount));
            }
        }
        /// <summary>
        /// Passes the selected welfare currency to the welfare account view.
        /// </summary>
        private RelayCommand _welfareAccountCommand;
        public RelayCommand WelfareAccountCommand
        {
            get
            {
                return _welfareAccountCommand ??
                    (_welfareAccountCommand = new RelayCommand(OpenWelfareAccount));
            }
        }
        /// <summary>
        /// Reloads every card for the current vessel. It does nothing while no vessel is selected.
        /// </summary>
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ??
                    (_refreshCommand = new RelayCommand(RefreshOnboardCrewDashBoard));
            }
        }
        /// <summary>
        /// Not included in RaiseCommandChanges, like RefreshCommand.
        /// </summary>
        private RelayCommand _performanceManagementCommand;
        public RelayCommand PerformanceManagementCommand
        {
            get
            {
                return _performanceManagementCommand ??
                    (_performanceManagementCommand = new RelayCommand(OpenPerformanceManagement));
            }
        }
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Passes the module title, the caption and the crew-on-board icon resource to the base
        /// navigation view model.
        /// </summary>
        public OnboardCrewingStartViewModel() : base("Onboard Crew", "Onboard Crew", new ResourceIcon("CrewOnBoardGeometry"))
        {
            // The token "RefreshLandingPage" limits this handler to bool messages sent with that
            // token. Cleanup unregisters the same pair so a released instance stops reacting.
            Messenger.Default.Register<bool>(this, "RefreshLandingPage", RefreshLandingPage);
            CurrentActiveMonth = DateTime.Now.Date;
            // In the designer, a design-time navigation context is hooked so bindings have a
            // context to resolve against.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion

        /// <summary>
        /// Accepts an optional vessel identifier string as parameter. Only the first call, while
        /// SideFilterView is null, chooses the vessel and wires the filter. Every call ends with
        /// FetchData for whatever _vesselId holds by then.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, true);
                // In vessel view, the vessel comes from the module service rather than from the
                // parameter or the filter, and no apply handler is subscribed.
                if (IsVesselView)
                {
                    IsVesselSelected = true;
                    // Without module vessel details or a non-blank VesselId, _vesselId stays
                    // unset, and the closing FetchData only raises command changes.
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        // A token is created here, but the header load below does not take one;
                        // FetchData releases it and creates its own next.
                        CancellationToken processingToken = CreateCurrentCancelationToken();
                        // Loads the vessel header ahead of the closing FetchData. FetchData then
                        // refreshes the same header again as part of its parallel batch.
                        await GetVesselHeaderDetailAsync(VMService.ModuleService.VesselDetails.VesselId);
                    }


                }
                else
                {
                    // A null parameter means a fleet-level start with no identifier. A non-string
                    // parameter still produces a Vessel item, because "as string" yields a null
                    // identifier in that case.
                    SelectedVessel = new UserMenuItem() { Identifier = parameter != null ? (parameter as string) : null, UserMenuItemType = (parameter != null) ? UserMenuItemType.Vessel : UserMenuItemType.Fleet };
                    // A vessel passed in by the caller becomes the working vessel straight away,
                    // and the side filter's vessel list is set not open.
                    if (parameter != null)
                    {
                        _vesselId = SelectedVessel.Identifier;
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                    }
                    // The filter calls this whenever a selection is applied. It is attached only
                    // once, because it sits inside the first-time branch.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        if (SideFilterView != null)
                        {
                            // First case: a filter item is selected and it is not a company,
                            // owner, vessel type or fleet group, so it can be used as a vessel
                            // choice.
                            if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null
                        && SideFilterView.Vessels.SelectedItem.Entity != null && !(SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Company) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselOwner) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselType) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.FleetGroup)))
                            {
                                SideFilterView.IsVesselsOpen = false;
                                // A vessel chosen in the lookup takes priority over the tree item.
                                // It is shown as "VesselName - AccountingCompanyId", and its
                                // VesselId becomes the identifier.
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    // Without a lookup choice, the tree item is used as it is. It
                                    // counts as a vessel only when its type is Vessel.
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }

                            }
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                            {
                                // Second case: a grouping item, or no item, is selected in the
                                // tree, but the vessel lookup has a choice, so that lookup vessel
                                // is used.
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else
                            {
                                // Last case: nothing usable was chosen, so the header is dropped
                                // and rebuilt on the next load.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    // This can store a non-vessel identifier, such as a fleet, and
                                    // the check below then fetches data with it.
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }

                            // A non-blank identifier is needed before fetching; otherwise the
                            // dashboard keeps its previous data.
                            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                            {
                                _vesselId = SelectedVessel.Identifier;
                                await FetchData();
                            }

                        }

                    };
                }
            }
            // Runs on every call. When no vessel is known it only raises command changes.
            await FetchData();
        }
        /// <summary>
        /// Re-queries CanExecute on nine commands. Reading each property here also creates that
        /// command if it does not exist yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (NavigateToCashAccountCommand != null)
            { NavigateToCashAccountCommand.RaiseCanExecuteChanged(); }
            if (NavigateToCashAdvanceCommand != null)
            { NavigateToCashAdvanceCommand.RaiseCanExecuteChanged(); }
            if (NavigateToVesselCashAccountCommand != null)
            { NavigateToVesselCashAccountCommand.RaiseCanExecuteChanged(); }
            if (WorkAndRestAdminCommand != null)
            { WorkAndRestAdminCommand.RaiseCanExecuteChanged(); }
            if (CrewManagementCommand != null)
            { CrewManagementCommand.RaiseCanExecuteChanged(); }
            if (EarningDeductionCommand != null)
            { EarningDeductionCommand.RaiseCanExecuteChanged(); }
            if (AllotmentsCommand != null)
            { AllotmentsCommand.RaiseCanExecuteChanged(); }
            if (SlopchestAccountCommand != null)
            { SlopchestAccountCommand.RaiseCanExecuteChanged(); }
            if (WelfareAccountCommand != null)
            { WelfareAccountCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// True when a vessel is selected; written in the shape of a CanExecute check for the NAN
        /// navigation.
        /// </summary>
        private bool CanNaNAwaitingResponse()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }
        /// <summary>
        /// Opens the NAN manager for the current vessel without checking for a blank id itself.
        /// </summary>
        private void GetNaNAwaitingResponse()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToNANManagerView(NavigationContext, _vesselId);
        }
        /// <summary>
        /// True when a vessel is selected, mirroring CanNaNAwaitingResponse.
        /// </summary>
        private bool CanPendingAvailabilityRequest()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }
        /// <summary>
        /// Opens the pending availability requests for the current vessel.
        /// </summary>
        private void GetPendingAvailabilityRequest()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToPendingAvailabilityRequest(NavigationContext, _vesselId);
        }
        /// <summary>
        /// The fetch task is stored but not awaited, so the command returns at once while loading
        /// continues.
        /// </summary>
        private void RefreshOnboardCrewDashBoard()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var fetchTask = FetchData();
            }
        }

        /// <summary>
        /// The bool payload of the message is ignored. Any "RefreshLandingPage" message reloads the
        /// cards when a vessel is set.
        /// </summary>
        private void RefreshLandingPage(bool obj)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var refreshTask = RefreshData();
            }
        }

        /// <summary>
        /// Same load sequence as FetchData, but it does not raise command changes afterwards.
        /// </summary>
        private async Task RefreshData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The previous token is released before a new one is created, so this reload runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken processingToken = CreateCurrentCancelationToken();

                // Must finish first: most loaders below read AccountActiveDetails and the selected
                // currencies that this call sets.
                await GetCurrencyAndCurrentMonth(_vesselId, processingToken);
                // Must come before the parallel batch, because GetAdditionDetailsOverviewDetails
                // narrows the availability and NAN flags set here.
                await GetAccessibilityDetails(processingToken);
                // These eleven loads run concurrently. Each one updates only its own properties,
                // and the busy counter stays raised until the last one removes its entry.
                await Task.WhenAll(GetVesselHeaderDetailAsync(_vesselId), GetCashAccountsOverViewDetails(processingToken), GetVesselCashOverviewDetails(processingToken), GetWelfareAccountOverviewDetails(processingToken), GetSlopchestAccountOverviewDetails(processingToken),
                    GetCashAdvanceDetails(processingToken), GetAdditionDetailsOverviewDetails(processingToken), GetAllotmentDetails(processingToken), GetDeductionDetails(processingToken), GetWorkAndRestDetails(processingToken), 
                    GetPerformanceAppraisalOverviewDetail(processingToken));
            }
        }

        /// <summary>
        /// The main loader used by RefreshAsync, the filter handler and the refresh command. The
        /// order of steps is the same as in RefreshData.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Releasing the previous token first means later currency-triggered loads that
                // call GetCurrentCancellationToken use the token of this fetch.
                ReleaseCurrentCancelationToken();
                CancellationToken processingToken = CreateCurrentCancelationToken();

                // Sets AccountActiveDetails and the currencies. Changed currencies also start
                // their own card reloads through the setters, alongside the batch below.
                await GetCurrencyAndCurrentMonth(_vesselId, processingToken);
                // Awaited on its own so the access flags exist before the additional-detail
                // overview narrows them.
                await GetAccessibilityDetails(processingToken);
                // The header load takes only the vessel id; every other loader receives
                // processingToken.
                await Task.WhenAll(GetVesselHeaderDetailAsync(_vesselId), GetCashAccountsOverViewDetails(processingToken), GetVesselCashOverviewDetails(processingToken), GetWelfareAccountOverviewDetails(processingToken), GetSlopchestAccountOverviewDetails(processingToken),
                    GetCashAdvanceDetails(processingToken), GetAdditionDetailsOverviewDetails(processingToken), GetAllotmentDetails(processingToken), GetDeductionDetails(processingToken), GetWorkAndRestDetails(processingToken),
                    GetPerformanceAppraisalOverviewDetail(processingToken));
            }
            // Runs even when no vessel is set, so command states are refreshed after every fetch
            // attempt.
            RaiseCommandChanges();
        }


        /// <summary>
        /// Asks the vessel service for seven attribute types in one request and turns the returned
        /// attributes into access flags. Each flag reads the first attribute whose VlkIdLookupCode
        /// equals that type's key value.
        /// </summary>
        private async Task GetAccessibilityDetails(CancellationToken cancelToken)
        {
            // A chained assignment: all six flags start false, so a failed, cancelled or empty
            // result leaves them denied. IsPerformanceManagementAccessible is not part of this
            // chain.
            this.IsAccountingAccessible = this.IsAllotmentAccessible = this.IsNANAccessible = this.IsAvailibilityAccessible = this.IsCrewChangeAccessible = this.IsCrewManagementAccessible = false;
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                List<VesselSpecificAttribute> result = null;
                // The request lists the attribute types to fetch. Their order here does not affect
                // the checks below.
                List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>();
                request.Add(VesselSpecificAttributeType.ManageCrew);
                request.Add(VesselSpecificAttributeType.AdminCrewChange);
                request.Add(VesselSpecificAttributeType.AdminAvailability);
                request.Add(VesselSpecificAttributeType.NANManager);
                request.Add(VesselSpecificAttributeType.ManageAccounting);
                request.Add(VesselSpecificAttributeType.ManageAllotment);
                request.Add(VesselSpecificAttributeType.PerformanceAppraisal);
                // Each AddIsBusy is matched by RemoveIsBusy in the finally block, so a cancelled
                // or failed call still lowers the busy state.
                AddIsBusy();
                try
                {
                    // A cancellation is swallowed and leaves result null. Any other exception
                    // passes out of the finally block to the caller.
                    result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new EvraTo.Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest()
                    {
                        VesselId = _vesselId,
                        AttributeType = request
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                // An empty or null result keeps every flag at the false value set above.
                if (result != null && result.Any())
                {
                    // ManageCrew is checked first because it gates the crew change, availability
                    // and NAN flags inside its branch.
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageCrew.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageCrew.GetKeyValue()).FirstOrDefault();
                        IsCrewManagementAccessible = manageCrew != null && manageCrew.AttributeDetail != null && manageCrew.AttributeDetail.AttributeBoolValue;
                        if (IsCrewManagementAccessible)
                        {
                            if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdminCrewChange.GetKeyValue()))
                            {
                                var crewChange = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdminCrewChange.GetKeyValue()).FirstOrDefault();
                                // The text value is compared with the SHIP site prefix key. For
                                // example, a different prefix value leaves crew change false even
                                // when crew management is on.
                                IsCrewChangeAccessible = crewChange != null && crewChange.AttributeDetail != null && !string.IsNullOrWhiteSpace(crewChange.AttributeDetail.AttributeValue) && crewChange.AttributeDetail.AttributeValue == SitePrefix.SHIPType.GetKeyValue();
                            }
                            if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdminAvailability.GetKeyValue()))
                            {
                                var avaibility = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AdminAvailability.GetKeyValue()).FirstOrDefault();
                                IsAvailibilityAccessible = avaibility != null && avaibility.AttributeDetail != null && avaibility.AttributeDetail.AttributeBoolValue;
                            }
                            if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.NANManager.GetKeyValue()))
                            {
                                var nanManager = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.NANManager.GetKeyValue()).FirstOrDefault();
                                IsNANAccessible = nanManager != null && nanManager.AttributeDetail != null && nanManager.AttributeDetail.AttributeBoolValue;
                            }
                        }
                    }
                    // Allotment and accounting access do not depend on crew management; each one
                    // is read from its own attribute's boolean.
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageAllotment.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageAllotment.GetKeyValue()).FirstOrDefault();
                        IsAllotmentAccessible = manageCrew != null && manageCrew.AttributeDetail != null && manageCrew.AttributeDetail.AttributeBoolValue;
                    }
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageAccounting.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ManageAccounting.GetKeyValue()).FirstOrDefault();
                        IsAccountingAccessible = manageCrew != null && manageCrew.AttributeDetail != null && manageCrew.AttributeDetail.AttributeBoolValue;
                    }
                    // When no PerformanceAppraisal attribute comes back, this flag keeps its
                    // earlier value.
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.PerformanceAppraisal.GetKeyValue()))
                    {
                        VesselSpecificAttribute performanceAppraisalAccessible = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.PerformanceAppraisal.GetKeyValue()).FirstOrDefault();
                        IsPerformanceManagementAccessible = performanceAppraisalAccessible != null && performanceAppraisalAccessible.AttributeDetail != null && performanceAppraisalAccessible.AttributeDetail.AttributeBoolValue;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the dashboard lists with fixed sample tiles and currencies. The figures are
        /// consistent, so a layout can be checked without a service.
        /// </summary>
        private void GetDesignData()
        {
            // Sample currencies, with USD preselected.
            CurrencyList = new List<string> { "USD", "EUR", "GBP" };
            SelectedCurrency = "USD";
            CrewChange = new List<DashBoardSummaryViewModel>()
            {
               new DashBoardSummaryViewModel(NavigationContext){Title="Onboard",Value="30"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Planned",Value="5"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Sign Off",SubTitle="Due",Value="2"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Sign Off",SubTitle="OD",Value="3"},
            };
            RequestDetails = new List<DashBoardSummaryViewModel>
            {
                new DashBoardSummaryViewModel(NavigationContext){Title="Total",SubTitle="Amount",Value="25000.00"}
            };
            // The sample balance follows the subtitle formula: 150.00 + 400.00 - 300.00 = 250.00.
            WelfareAccount = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Balance B/F",SubTitle="(A)",Value="150.00"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Total Receipts",SubTitle="(B)",Value="400.00"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Total Payments",SubTitle="(C)",Value="300.00"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Balance",SubTitle="(A + B - C)",Value="250.00"}
                };
            CashAdvance = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="No. of",SubTitle="Request",Value="10"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Amount",Value="9723.23"}
                };
            // Uses the previous and current month abbreviations from the clock, both labelled with
            // the current year.
            WorkAndRest = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title = DateTime.Now.AddMonths(-1).ToString("MMM"), SubTitle= $"({DateTime.Now.Year.ToString()})", Value = "12" },
                new DashBoardSummaryViewModel(NavigationContext){Title = DateTime.Now.ToString("MMM"), SubTitle=$"({DateTime.Now.Year.ToString()})", Value = "13" }
                };
            Deduction = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Slopchest",Value="865.75"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Mail/",SubTitle="Telecom",Value="704.95"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Cash", SubTitle="Advance", Value="405.06"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Others",Value="100.00"}
                };
            // Balance = 1739.49 + 2683.15 - 316.64 = 4106.00, matching the (A + B - C) subtitle.
            SlopchestAccount = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Balance B/F",SubTitle="(A)",Value="1739.49"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Total Purchases",SubTitle="(B)",Value="2683.15"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Total Sales",SubTitle="(C)",Value="316.64"},
                new DashBoardSummaryViewModel(NavigationContext){Title="Balance",SubTitle="(A + B - C)",Value="4106.00" }
                };
            SlopchestCommission = new List<DashBoardSummaryViewModel> {
                 new DashBoardSummaryViewModel(NavigationContext){Title="Amount",Value="35.35"}
                };
            Planning = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Availability",SubTitle="Request",Value="10"},
                new DashBoardSummaryViewModel(NavigationContext){Title="NAN Awaiting ",SubTitle="Response",Value="10"}
                };
            Allotment = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Total",Value="25", Amount = 25 },
                new DashBoardSummaryViewModel(NavigationContext){Title="Approved",Value="10", Amount = 10}
                };
            // Each sale tile carries a numeric Amount and an OBTransactionType next to its display
            // text.
            Sales = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Sold to",SubTitle="Crew",Value="865.75", Amount = 865.75M, TransactionType = OBTransactionType.CashReceivedFromCrew},
                new DashBoardSummaryViewModel(NavigationContext){Title="On Charterer's",SubTitle="Account",Value="316.64", Amount = 316.64M, TransactionType = OBTransactionType.CashReceivedFromChartererOnSlopchestSale},
                new DashBoardSummaryViewModel(NavigationContext){Title="On Owner's",SubTitle="Account",Value="50.00", Amount = 50, TransactionType = OBTransactionType.CashReceivedFromOwnerOnSlopchestSale},
                new DashBoardSummaryViewModel(NavigationContext){Title="Transfer to",SubTitle="Galley",Value="200.00", Amount = 200, TransactionType = OBTransactionType.TransferSlopchestsalestoGalley }
                };
            // SetKPIType is called only after each item's TransactionType and Amount are set in
            // the initializers above.
            Sales.ForEach(x => x.SetKPIType());
            // Ten payment tiles, each tied to its own OBTransactionType.
            Payments = new List<DashBoardSummaryViewModel> {
                new DashBoardSummaryViewModel(NavigationContext){Title="Cash returned to",SubTitle="(Specify party)",Value="100.00", Amount = 100, TransactionType = OBTransactionType.CashReturnedToSpecifyParty},
                new DashBoardSummaryViewModel(NavigationContext){Title="Commission on",SubTitle="Sale of Slopchest",Value="300.00", Amount = 300, TransactionType = OBTransactionType.CommissionOnSlopchestSales},
                new DashBoardSummaryViewModel(NavigationContext){Title="Cash Advance",SubTitle="to Crew",Value="5000.00", Amount = 5000, TransactionType = OBTransactionType.CashAdvancePaytoCrew},
                new DashBoardSummaryViewModel(NavigationContext){Title="Transfer to",SubTitle="Welfare",Value="200.00", Amount = 300, TransactionType = OBTransactionType.TransferToWelfare},
                new DashBoardSummaryViewModel(NavigationContext){Title="Cash to",SubTitle="Offsigners",Value="4000.00", Amount = 4000, TransactionType = OBTransactionType.CashAmountReceivedFromForeClosedCrew},
                new DashBoardSummaryViewModel(NavigationContext){Title="Cash",SubTitle="Purchases",Value="1000.00", Amount = 1000, TransactionType = OBTransactionType.CashPurchases},
                new DashBoardSummaryViewModel(NavigationContext){Title="Slopchest",SubTitle="Purchases",Value="200.00", Amount = 200, TransactionType = OBTransactionType.SlopchestPurchases},
                new DashBoardSummaryViewModel(NavigationContext){Title="Welfare",SubTitle="Purchases",Value="300.00", Amount = 300, TransactionType = OBTransactionType.WelfarePurchases},
                new DashBoardSummaryViewModel(NavigationContext){Title="Provision",Value="900.00", Amount = 900 , TransactionType = OBTransactionType.Provisions},
                new DashBoardSummaryViewModel(NavigationContext){Title="Others",Value="200.00", Amount = 200 , TransactionType = OBTransactionType.OtherCharges},
                };
            // Called after the list is complete, the same way as for Sales.
            Payments.ForEach(x => x.SetKPIType());
        }
        /// <summary>
        /// Reuses one header view model across vessels: it sets the new VesselId and awaits
        /// RefreshDetail under the busy counter. No cancellation token is passed.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            // Built with NavigationContext and ID on first use, or after the filter handler has
            // cleared it.
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselSummaryDetails.VesselId = vesselId;
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }
        /// <summary>
        /// Loads the received-cash rows for the cash transaction month in the vessel cash currency.
        /// It is called only from GetVesselCashOverviewDetails after that method's null and month
        /// checks, which is what keeps AccountActiveDetails non-null here.
        /// </summary>
        private async Task GetReceivedDetails(string vesselId, CancellationToken token)
        {
            List<VesselCashReceivedDetail> vesselReceivedDetails = null;
            // The request takes the vessel from _vesselId rather than from the vesselId argument.
            AccountOverviewRequest request = new AccountOverviewRequest
            {
                VesselId = _vesselId,
                AccountType = OBAccountType.Cash,
                TransactionMonth = AccountActiveDetails.CashAccountTransactionMonth,
                Currency = SelectedVesselCashCurrency
            };
            AddIsBusy();
            try
            {
                vesselReceivedDetails = await VMService.DataService.VesselOnboardCrewService.GetVesselCashReceivedDetail(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // A null result, for example after cancellation, keeps the previous list.
            if (vesselReceivedDetails != null)
            {
                // Each row is wrapped with the navigation context and false as the third
                // constructor argument.
                VesselReceivedDetailsList = new List<VesselCashReceivedDetailViewModel>(vesselReceivedDetails.Select(x => new VesselCashReceivedDetailViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Fire-and-forget reload for one card. It joins the current cancellation token instead of
        /// creating a new one, so it shares the active fetch's token.
        /// </summary>
        private void GetCashAccountsOverViewData() { CancellationToken cancelToken = GetCurrentCancellationToken(); var loadTask = GetCashAccountsOverViewDetails(cancelToken); }
        /// <summary>
        /// Called from SelectedVesselCashCurrency; the reload also refreshes the received-details
        /// list.
        /// </summary>
        private void GetVesselCashOverViewData() { CancellationToken cancelToken = GetCurrentCancellationToken(); var loadTask = GetVesselCashOverviewDetails(cancelToken); }
        /// <summary>
        /// Called from SelectedWelfareCurrency.
        /// </summary>
        private void GetWelfareAccountOverviewData() { CancellationToken cancelToken = GetCurrentCancellationToken(); var loadTask = GetWelfareAccountOverviewDetails(cancelToken); }
        /// <summary>
        /// Called from SelectedSlopchestCurrency.
        /// </summary>
        private void GetSlopchestAccountOverviewData() { CancellationToken cancelToken = GetCurrentCancellationToken(); var loadTask = GetSlopchestAccountOverviewDetails(cancelToken); }

        /// <summary>
        /// Loads the cash account overview for the cash transaction month in SelectedCashCurrency.
        /// It then rebuilds the summary view model, the eight-entry payment list and its flags.
        /// </summary>
        private async Task GetCashAccountsOverViewDetails(CancellationToken token)
        {
            // default(DateTime) counts as "no month known"; in that case nothing is requested and
            // the old card stays.
            if (AccountActiveDetails != null && AccountActiveDetails.CashAccountTransactionMonth != default(DateTime))
            {
                CashAccountOverview cashAccountDetails = null;
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    AccountType = OBAccountType.Cash,
                    TransactionMonth = AccountActiveDetails.CashAccountTransactionMonth,
                    Currency = SelectedCashCurrency
                };
                AddIsBusy();
                try
                {
                    cashAccountDetails = await VMService.DataService.VesselOnboardCrewService.GetCashAccountOverview(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                // On cancellation or a null result, the card, PaymentList and the visibility flag
                // keep their previous values.
                if (cashAccountDetails != null)
                {
                    CashAccountOverviewDetails = new CashAccountOverviewViewModel(cashAccountDetails, NavigationContext);
                    // Values are copied from the new view model, so this list always matches
                    // CashAccountOverviewDetails.
                    PaymentList = new List<CashAccountOverviewViewModel>
                {
                        
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.CashPurchases}, //CashPurchases
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.Provisions},// Provisions
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.SlopchestPurchases},// SlopchestPurchases
                        new CashAccountOverviewViewModel() {Value =  CashAccountOverviewDetails.CommissionOnSlopchest},//CommissionOnSlopchest
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.WelfarePurchases},//WelfarePurchases
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.TransferToWelfare},//TransferToWelfare
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.CashReturnedToSpecifyParty},//CashReturnedToSpecifyParty
                        new CashAccountOverviewViewModel() {Value = CashAccountOverviewDetails.Others}//Others
                    };
                    // The flag becomes true only in the all-zero case. For example, values 0, 0,
                    // 0, 0, 0, 0, 0 and 0 give true.
                    IsPaymentsVisible = PaymentList.All(x => x.Value == decimal.Zero) ? true : false;
                    // A fresh single-entry list is assigned on every successful load.
                    SelectedPaymentList = new List<CashAccountOverviewViewModel>
                {
                        new CashAccountOverviewViewModel{Value=1}
                };
                }
            }
        }
        /// <summary>
        /// Loads the vessel cash overview, then the received-cash rows. Both use the cash
        /// transaction month and SelectedVesselCashCurrency.
        /// </summary>
        private async Task GetVesselCashOverviewDetails(CancellationToken token)
        {
            // Both calls below rely on this check, and GetReceivedDetails does not repeat it.
            if (AccountActiveDetails != null && AccountActiveDetails.CashAccountTransactionMonth != default(DateTime))
            {
                VesselCashOverview vesselCashDetails = null;
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    AccountType = OBAccountType.Cash,
                    TransactionMonth = AccountActiveDetails.CashAccountTransactionMonth,
                    Currency = SelectedVesselCashCurrency
                };
                AddIsBusy();
                try
                {
                    vesselCashDetails = await VMService.DataService.VesselOnboardCrewService.GetVesselCashOverview(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                // The received rows are loaded only after a non-null overview, so a failed
                // overview leaves the previous received list.
                if (vesselCashDetails != null)
                {
                    VesselCashOverView = new VesselCashOverviewViewModel(vesselCashDetails, NavigationContext);
                    // Passes the same token, so cancelling the fetch also stops this follow-up
                    // request.
                    await GetReceivedDetails(_vesselId, token);
                }
            }
        }
        /// <summary>
        /// Loads the welfare overview for the welfare transaction month and the selected welfare
        /// currency.
        /// </summary>
        private async Task GetWelfareAccountOverviewDetails(CancellationToken token)
        {
            // Uses the welfare month, which can differ from the cash month, and skips the request
            // when it is unset.
            if (AccountActiveDetails != null && AccountActiveDetails.WelfareAccountTransactionMonth != default(DateTime))
            {
                WelfareAccountOverview welfareAccountDetails = null;
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    AccountType = OBAccountType.Welfare,
                    TransactionMonth = AccountActiveDetails.WelfareAccountTransactionMonth,
                    Currency = SelectedWelfareCurrency
                };
                AddIsBusy();
                try
                {
                    welfareAccountDetails = await VMService.DataService.VesselOnboardCrewService.GetWelfareAccountOverview(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                if (welfareAccountDetails != null)
                {
                    WelfareAccountOverview = new WelfareAccountOverviewViewModel(welfareAccountDetails, NavigationContext);
                }
            }
        }
        /// <summary>
        /// Loads the slopchest overview for the slopchest month and currency, then rebuilds the
        /// three-entry sales list and its flags.
        /// </summary>
        private async Task GetSlopchestAccountOverviewDetails(CancellationToken token)
        {
            // Skipped when AccountActiveDetails is missing or the slopchest month is unset.
            if (AccountActiveDetails != null && AccountActiveDetails.SlopchestAccountTransactionMonth != default(DateTime))
            {
                SlopchestAccountOverview slopchestAccountDetails = null;
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    AccountType = OBAccountType.Slopchest,
                    TransactionMonth = AccountActiveDetails.SlopchestAccountTransactionMonth,
                    Currency = SelectedSlopchestCurrency
                };
                AddIsBusy();
                try
                {
                    slopchestAccountDetails = await VMService.DataService.VesselOnboardCrewService.GetSlopchestAccountOverview(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                // A null result keeps the previous card and lists.
                if (slopchestAccountDetails != null)
                {
                    SlopchestAccountOverview = new SlopchestAccountOverviewViewModel(slopchestAccountDetails, NavigationContext);
                    // Reads from the freshly assigned SlopchestAccountOverview, in the order
                    // charterer, owner, galley.
                    SalesList = new List<SlopchestAccountOverviewViewModel>
                {
                        new SlopchestAccountOverviewViewModel() {Value = SlopchestAccountOverview.OnChartererAccount},
                        new SlopchestAccountOverviewViewModel() { Value = SlopchestAccountOverview.OnOwnerAccount},
                        new SlopchestAccountOverviewViewModel() {Value = SlopchestAccountOverview.TransferTogalley}
                    };
                    // For example, values 0, 0 and 0 give true, while 0, 12.50 and 0 give false.
                    IsSalesVisible = SalesList.All(x => x.Value == decimal.Zero) ? true : false;
                    SelectedSalesList = new List<SlopchestAccountOverviewViewModel>
                {
                        new SlopchestAccountOverviewViewModel{Value=1}
                };
                }
            }
        }
        /// <summary>
        /// Requests allotment statistics for the allotment month and assigns the result directly.
        /// On cancellation the assignment does not happen, and the old statistics stay.
        /// </summary>
        private async Task GetAllotmentDetails(CancellationToken token)
        {
            // Skipped when no allotment month is known.
            if (AccountActiveDetails != null && AccountActiveDetails.AllotmentAccountTransactionMonth != default(DateTime))
            {
                AddIsBusy();
                try
                {
                    OBCrewAllotmentDetailRequest request = new OBCrewAllotmentDetailRequest
                    {
                        VesselId = _vesselId,
                        TransactionMonth = AccountActiveDetails.AllotmentAccountTransactionMonth
                    };
                    // Assigned inside the try block, so any result, including null, replaces the
                    // previous statistics.
                    AllotmentStatiticsData = await VMService.DataService.VesselOnboardCrewService.GetOBAllotmentStats(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Loads the combined additional-detail overview, which feeds the allotment lists and
        /// narrows the availability and NAN access flags.
        /// </summary>
        private async Task GetAdditionDetailsOverviewDetails(CancellationToken token)
        {
            // Both the allotment month and the deduction month are needed. If either is unset,
            // nothing runs, and the access flags also stay as GetAccessibilityDetails left them.
            if (AccountActiveDetails != null && AccountActiveDetails.AllotmentAccountTransactionMonth != default(DateTime) && AccountActiveDetails.DeductionAccountTransactionMonth != default(DateTime))
            {
                AdditionalDetailOverview AdditionalDetails = null;
                // TransactionMonth carries the deduction month, AllotmentTransactionMonth the
                // allotment month, and Currency the base currency.
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    TransactionMonth = AccountActiveDetails.DeductionAccountTransactionMonth,
                    AllotmentTransactionMonth = AccountActiveDetails.AllotmentAccountTransactionMonth,
                    Currency = AccountActiveDetails.BaseCurrency
                };
                AddIsBusy();
                try
                {
                    AdditionalDetails = await VMService.DataService.VesselOnboardCrewService.GetOBAdditionalDetailOverview(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                // Allotment lists and their flag are rebuilt only from a non-null result.
                if (AdditionalDetails != null)
                {
                    AdditionalOverViewDetails = new AdditionalDetailOverviewViewModel(AdditionalDetails, NavigationContext);
                    AllotmentList = new List<AdditionalDetailOverviewViewModel>
                {
                        new AdditionalDetailOverviewViewModel() {Value = AdditionalOverViewDetails.AllotmentsAwaitingApprovalTotal},
                        new AdditionalDetailOverviewViewModel() { Value = AdditionalOverViewDetails.AllotmentsApproved},

                    };
                    // For example, counts of 0 and 0 make the flag true, while 3 awaiting and 0
                    // approved make it false.
                    if (AdditionalOverViewDetails.AllotmentsAwaitingApprovalTotal == 0 && AdditionalOverViewDetails.AllotmentsApproved == 0)
                    { IsAwaitingApprovalVisible = true; }
                    else
                    { IsAwaitingApprovalVisible = false; }
                    // One placeholder entry with Value 1, rebuilt on each successful load.
                    AwaitingList = new List<AdditionalDetailOverviewViewModel>
                {new AdditionalDetailOverviewViewModel(){
                    Value=1}
                };
                }
                // Narrows the earlier attribute result: the flag stays true only if it was already
                // true and the overview reports at least one request. A null or cancelled result
                // turns both flags off.
                IsAvailibilityAccessible = AdditionalDetails != null && AdditionalDetails.PlanningAvailabilityRequest > 0 && IsAvailibilityAccessible;
                IsNANAccessible = AdditionalDetails != null && AdditionalDetails.PlanningNANAwaitingResponse > 0 && IsNANAccessible;
            }
        }
        /// <summary>
        /// Loads deduction rows for the deduction month in the base currency and wraps each one for
        /// display.
        /// </summary>
        private async Task GetDeductionDetails(CancellationToken token)
        {
            // Skipped when the deduction month is unset.
            if (AccountActiveDetails != null && AccountActiveDetails.DeductionAccountTransactionMonth != default(DateTime))
            {
                List<AccountTransactionAmountOverview> deductionDetails = null;
                AccountOverviewRequest request = new AccountOverviewRequest
                {
                    VesselId = _vesselId,
                    TransactionMonth = AccountActiveDetails.DeductionAccountTransactionMonth,
                    AccountType = OBAccountType.Deduction,
                    Currency = AccountActiveDetails.BaseCurrency
                };
                AddIsBusy();
                try
                {
                    deductionDetails = await VMService.DataService.VesselOnboardCrewService.GetOverviewDeductionDetailById(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally { RemoveIsBusy(); }
                if (deductionDetails != null)
                {
                    // The wrapped list is copied twice by the List constructor and ToList before
                    // being assigned; each row is built with false as its third argument.
                    DeductionOverviewDetails = new List<AccountTransactionAmountOverviewViewModel>(deductionDetails.Select(x => new AccountTransactionAmountOverviewViewModel(x, NavigationContext, false)).ToList()).ToList();
                }
            }
        }
        /// <summary>
        /// Called from SelectedCashAdvanceCurrency. It joins the current token and does not await
        /// the load.
        /// </summary>
        private void GetCashAdvanceOverviesData() { CancellationToken cancelToken = GetCurrentCancellationToken(); var loadTask = GetCashAdvanceDetails(cancelToken); }

        /// <summary>
        /// Loads the pending cash advance figures in the selected cash advance currency. Unlike the
        /// account loaders, it needs neither AccountActiveDetails nor a month.
        /// </summary>
        private async Task GetCashAdvanceDetails(CancellationToken token)
        {
            AdditionalDetailOverview CashDetails = null;
            AddIsBusy();
            // Reads the backing field directly, so the currency is the value assigned just before
            // the setter started this load.
            GetCashAdvancePendingRequest request = new GetCashAdvancePendingRequest
            {
                VesselId = _vesselId,
                InputCurrency = _selectedCashAdvanceCurrency,
            };
            try
            {
                CashDetails = await VMService.DataService.VesselOnboardCrewService.GetCashAdvancePendingDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // Only a non-null result replaces CashAdvanceOverViewDetails.
            if (CashDetails != null)
            {
              CashAdvanceOverViewDetails = new AdditionalDetailOverviewViewModel(CashDetails, NavigationContext);
            }
        }
        /// <summary>
        /// Loads monthly overtime counts for the vessel and pads the result to at least two months,
        /// previous and current, before wrapping it.
        /// </summary>
        private async Task GetWorkAndRestDetails(CancellationToken token)
        {
            List <MonthlyOvertimeDetails> WorkAndRestDetails = null;

            AddIsBusy();
            GetMonthlyOvertimeDetailsRequest request = new GetMonthlyOvertimeDetailsRequest
            {
                VesselId = _vesselId
            };
            try
            {
                WorkAndRestDetails = await VMService.DataService.VesselOnboardCrewService.GetMonthlyOvertimeDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // A null result, for example after cancellation, keeps the previous monthly list.
            if (WorkAndRestDetails != null)
            {
                // Only results with zero or one entry are padded; two or more are kept as
                // returned.
                if (WorkAndRestDetails.Count == 1)
                {
                    // Only the month number is compared, so a single entry from the same month of
                    // another year also counts as current.
                    if(WorkAndRestDetails.Any(x=>x.TransactionMonth == DateTime.Now.Date.Month))
                    {

                        // Inserted at index 0 so the previous month comes first. AddMonths(-1)
                        // also rolls the year back, so in January this pads December of the
                        // previous year.
                        WorkAndRestDetails.Insert(0, new MonthlyOvertimeDetails {
                            TransactionMonth = DateTime.Now.Date.AddMonths(-1).Month
                            ,TransactionYear = DateTime.Now.Date.AddMonths(-1).Year,
                            OvertimeHoursCount = 0 });
                    }
                    else
                    {
                        // The single entry is some other month, so a zero-hour current month goes
                        // after it. For example, one entry for last month becomes last month
                        // followed by this month with 0 hours.
                        WorkAndRestDetails.Add(new MonthlyOvertimeDetails
                        {
                            TransactionMonth = DateTime.Now.Date.Month
                            ,
                            TransactionYear = DateTime.Now.Date.Year,
                            OvertimeHoursCount = 0
                        });
                    }

                }
                else if(WorkAndRestDetails.Count == 0)
                {
                    // Empty result: both months are added with 0 hours, previous month first.
                    WorkAndRestDetails.Add(new MonthlyOvertimeDetails
                    {
                        TransactionMonth = DateTime.Now.Date.AddMonths(-1).Month
                        ,
                        TransactionYear = DateTime.Now.Date.AddMonths(-1).Year,
                        OvertimeHoursCount = 0
                    });
                    WorkAndRestDetails.Add(new MonthlyOvertimeDetails
                    {
                        TransactionMonth = DateTime.Now.Date.Month
                        ,
                        TransactionYear = DateTime.Now.Date.Year,
                        OvertimeHoursCount = 0
                    });
                }
                // Each padded row is wrapped with the navigation context.
                WorkAndRestMonthlyDetails = WorkAndRestDetails.Select(x => new MonthlyOvertimeDetailsViewModel(x, NavigationContext)).ToList();
            }
        }
        /// <summary>
        /// Opens the work and rest admin for the current vessel, passing the current time and
        /// false.
        /// </summary>
        private void OpenWorkAndRestAdmin()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                 VMService.ModuleNavigationService.WorkAndRest.WorkAndRestAdminView(_vesselId, DateTime.Now, false);
            }
        }
        /// <summary>
        /// Opens the cash account view with the vessel and the cash account currency.
        /// </summary>
        private void NavigateToCashAccountView()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    AccountCurrencyId = _selectedCashCurrency,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAccount(NavigationContext, data);
            }
        }
        /// <summary>
        /// Uses the same cash account navigation as the cash card, but passes the command parameter
        /// as FromLandingPageType and no currency.
        /// </summary>
        private void NavigateToCashAdvanceView(int FromLandingPageType)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    FromLandingPageType = FromLandingPageType,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAccount(NavigationContext, data);
            }
        }

        /// <summary>
        /// Same target as the cash account view, but it passes the vessel cash currency.
        /// </summary>
        private void NavigateToVesselCashAccountView()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    AccountCurrencyId = _selectedVesselCashCurrency,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAccount(NavigationContext, data);
            }
        }
        /// <summary>
        /// The command parameter is forwarded unchanged as FromLandingPageType.
        /// </summary>
        private void OpenCrewManagement(int PopNavigantionrequired)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    FromLandingPageType = PopNavigantionrequired
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToCrewManagement(NavigationContext, data);
            }
        }

        /// <summary>
        /// Only the vessel id is passed; no currency or month.
        /// </summary>
        private void OpenEarningDeductonView()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToEarningDeduction(NavigationContext, data);
            }
        }
        /// <summary>
        /// The allotment transaction month is sent as FleetOverviewDate, so the allotment view
        /// opens on the month the dashboard shows.
        /// </summary>
        private void OpenAllotmentsView()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && AccountActiveDetails != null)
            {
                // This reads AccountActiveDetails, so the command does nothing until the currency
                // overview has loaded.
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    FleetOverviewDate = AccountActiveDetails.AllotmentAccountTransactionMonth
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAllotments(NavigationContext, data);
            }
        }
        /// <summary>
        /// Forwards the currency the slopchest card is showing.
        /// </summary>
        private void OpenSlopchestAccount()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    AccountCurrencyId = _selectedSlopchestCurrency,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToSlopchestAccount(NavigationContext, data);
            }
        }
        /// <summary>
        /// Forwards the currency the welfare card is showing.
        /// </summary>
        private void OpenWelfareAccount()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    AccountCurrencyId = _selectedWelfareCurrency,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToWelfareAccount(NavigationContext, data);
            }
        }
        /// <summary>
        /// Loads the account currency overview, which supplies every transaction month and currency
        /// list. It then picks the first currency of each list, and the setters reload the affected
        /// cards.
        /// </summary>
        private async Task GetCurrencyAndCurrentMonth(string vesselId, CancellationToken token)
        {
            AccountCurrencyOverviewDetail AccountCurrencyOverview = null;
            AddIsBusy();
            try
            {
                AccountCurrencyOverview = await VMService.DataService.VesselOnboardCrewService.GetCurrencyOverview(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // On cancellation or a null result, the previous AccountActiveDetails and currencies
            // stay, and the loaders keep using them.
            if (AccountCurrencyOverview != null)
            {
                AccountActiveDetails = new AccountCurrencyOverviewDetailViewModel(AccountCurrencyOverview, NavigationContext);
                // AccountActiveDetails is assigned before any currency, so a reload started by a
                // setter already sees the new months. A null list yields a null currency, and an
                // empty list yields null through FirstOrDefault.
                this.SelectedCashCurrency = AccountActiveDetails.Entity.CashAccountCurrencyList != null ? AccountActiveDetails.Entity.CashAccountCurrencyList.FirstOrDefault() : null;
                this.SelectedWelfareCurrency = AccountActiveDetails.Entity.WelfareAccountCurrencyList != null ? AccountActiveDetails.Entity.WelfareAccountCurrencyList.FirstOrDefault() : null;
                this.SelectedSlopchestCurrency = AccountActiveDetails.Entity.SlopchestAccountCurrencyList != null ? AccountActiveDetails.Entity.SlopchestAccountCurrencyList.FirstOrDefault() : null;
                // Shows the month before the cash transaction month. For example, a March cash
                // month gives February's "MMM yyyy" label, and an unset month gives null.
                CashAccountSummaryMonth = (AccountActiveDetails.CashAccountTransactionMonth.Date == default(DateTime)) ? null : AccountActiveDetails.CashAccountTransactionMonth.AddMonths(-1).ToString("MMM yyyy");
                // The vessel cash and cash advance cards start on the same first cash currency as
                // the cash account card.
                this.SelectedVesselCashCurrency = AccountActiveDetails.Entity.CashAccountCurrencyList != null ? AccountActiveDetails.Entity.CashAccountCurrencyList.FirstOrDefault() : null;
                this.SelectedCashAdvanceCurrency = AccountActiveDetails.Entity.CashAccountCurrencyList != null ? AccountActiveDetails.Entity.CashAccountCurrencyList.FirstOrDefault() : null;
            }
        }
        /// <summary>
        /// Loads the appraisal overview for a window that starts 30 days before today and ends on
        /// the last day of the current month.
        /// </summary>
        private async Task GetPerformanceAppraisalOverviewDetail(CancellationToken token)
        {
            PerformanceAppraisalOverviewDetail performanceAppraisalDetail = null;
            // For example, on the 10th of a month this falls 30 days earlier, in the previous
            // month.
            DateTime fromDate = DateTime.Now.Date.AddDays(-30);
            // Takes the first day of the current month, adds one month and subtracts one day,
            // which gives the last day of this month, such as the 28th in a non-leap February.
            DateTime toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            AddIsBusy();
            try
            {
                PerformanceAppraisalOverviewDetailRequest request = new PerformanceAppraisalOverviewDetailRequest
                {
                    VesselId = _vesselId,
                    FromDate = fromDate,
                    ToDate = toDate
                };
                performanceAppraisalDetail = await VMService.DataService.VesselOnboardCrewService.GetPerformanceAppraisalOverviewDetail(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // A cancelled or failed load still produces an empty view model rather than leaving
            // the old detail.
            if (performanceAppraisalDetail != null)
            {
                PerformanceAppraisalDetail = new PerformanceAppraisalOverviewDetailViewModel(performanceAppraisalDetail, NavigationContext);
            }
            else
            {
                PerformanceAppraisalDetail = new PerformanceAppraisalOverviewDetailViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// Opens performance management for the vessel, passing the selected welfare currency as
        /// AccountCurrencyId.
        /// </summary>
        private void OpenPerformanceManagement()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOnboardParameters data = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    AccountCurrencyId = _selectedWelfareCurrency
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToPerformanceManagement(NavigationContext, data);
            }
        }

        #region CLEANUP

        /// <summary>
        /// Unregisters the refresh message, cleans up and releases the child view models and lists,
        /// and drops the cached commands. Base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Done first, so a refresh message arriving during teardown no longer reaches this
            // instance.
            Messenger.Default.Unregister<bool>(this, "RefreshLandingPage", RefreshLandingPage);
            // Nulling the filter lets a later RefreshAsync treat the next call as first-time
            // setup.
            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }

            if (CrewChange != null)
            {
                CrewChange.Clear();
                CrewChange = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            // Child view models get their own Cleanup before their reference is dropped.
            if (CashAccountOverviewDetails != null)
            {
                CashAccountOverviewDetails.Cleanup();
                CashAccountOverviewDetails = null;
            }
            if (AccountActiveDetails != null)
            {
                AccountActiveDetails.Cleanup();
                AccountActiveDetails = null;
            }
            if (VesselCashOverView != null)
            {
                VesselCashOverView.Cleanup();
                VesselCashOverView = null;
            }
            if (WelfareAccountOverview != null)
            {
                WelfareAccountOverview.Cleanup();
                WelfareAccountOverview = null;
            }
            if (SlopchestAccountOverview != null)
            {
                SlopchestAccountOverview.Cleanup();
                SlopchestAccountOverview = null;
            }
            if (AdditionalOverViewDetails != null)
            {
                AdditionalOverViewDetails.Cleanup();
                AdditionalOverViewDetails = null;
            }
            if (VesselReceivedDetailsList != null)
            {
                VesselReceivedDetailsList.Clear();
                VesselReceivedDetailsList = null;
            }
            if (RequestDetails != null)
            {
                RequestDetails.Clear();
                RequestDetails = null;
            }
            if (PaymentList != null)
            {
                PaymentList.Clear();
                PaymentList = null;
            }
            if (SelectedPaymentList != null)
            {
                SelectedPaymentList.Clear();
                SelectedPaymentList = null;
            }
            if (SalesList != null)
            {
                SalesList.Clear();
                SalesList = null;
            }
            if (SelectedSalesList != null)
            {
                SelectedSalesList.Clear();
                SelectedSalesList = null;
            }
            if (AllotmentList != null)
            {
                AllotmentList.Clear();
                AllotmentList = null;
            }
            if (AwaitingList != null)
            {
                AwaitingList.Clear();
                AwaitingList = null;
            }
            if (WelfareAccount != null)
            {
                WelfareAccount.Clear();
                WelfareAccount = null;
            }
            if (CashAdvance != null)
            {
                CashAdvance.Clear();
                CashAdvance = null;
            }
            if (WorkAndRest != null)
            {
                WorkAndRest.Clear();
                WorkAndRest = null;
            }
            if (Deduction != null)
            {
                Deduction.Clear();
                Deduction = null;
            }
            // Each deduction row view model is cleaned up before the list is emptied.
            if (DeductionOverviewDetails != null)
            {
                DeductionOverviewDetails.ForEach(x => x.Cleanup());
                DeductionOverviewDetails.Clear();
                DeductionOverviewDetails = null;
            }
            if (SlopchestAccount != null)
            {
                SlopchestAccount.Clear();
                SlopchestAccount = null;
            }
            if (SlopchestCommission != null)
            {
                SlopchestCommission.Clear();
                SlopchestCommission = null;
            }
            if (WorkAndRestMonthlyDetails != null)
            {
                WorkAndRestMonthlyDetails.Clear();
                WorkAndRestMonthlyDetails = null;
            }                      
            if (Planning != null)
            {
                Planning.Clear();
                Planning = null;
            }
            if (Allotment != null)
            {
                Allotment.Clear();
                Allotment = null;
            }
            if (Sales != null)
            {
                Sales.Clear();
                Sales = null;
            }
            if (Payments != null)
            {
                Payments.Clear();
                Payments = null;
            }
            if(CashAdvanceOverViewDetails != null)
            {
                CashAdvanceOverViewDetails.Cleanup();
                CashAdvanceOverViewDetails = null;
            }
            if (DeductionOverviewDetails != null)
            {
                DeductionOverviewDetails.Clear();
                DeductionOverviewDetails = null;
            }
            // Nulling a cached command field means the next read of its property creates a new
            // RelayCommand.
            if (_navigateToCashAccountCommand != null)
            {
                _navigateToCashAccountCommand = null;
            }
            if (_workAndRestAdminCommand != null)
            {
                _workAndRestAdminCommand = null;
            }
            if (_crewManagementCommand != null)
            {
                _crewManagementCommand = null;
            }
            if (_earningDeductionCommand != null)
            {
                _earningDeductionCommand = null;
            }
            if (_allotmentsCommand != null)
            {
                _allotmentsCommand = null;
            }
            if (_slopchestAccount != null)
            {
                _slopchestAccount = null;
            }
            if (_welfareAccountCommand != null)
            {
                _welfareAccountCommand = null;
            }
            if (PerformanceAppraisalDetail != null)
            {
                PerformanceAppraisalDetail.Cleanup();
                PerformanceAppraisalDetail = null;
            }
            if (_performanceManagementCommand != null)
            {
                _performanceManagementCommand = null;
            }
            // Runs after all of this class's state has been released.
            base.Cleanup();
        }

        #endregion CLEANUP
    }
}
