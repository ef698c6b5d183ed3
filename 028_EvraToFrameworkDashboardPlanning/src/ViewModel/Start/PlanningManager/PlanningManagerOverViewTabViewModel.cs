/*
 * Holds the bindable state of a planning manager overview tab: counts, percentages, callout
 * headers, open and loading flags, detail lists and command slots for its dashboard panels. Each
 * getter returns its own backing field, except the three travel-day getters, which all compare one
 * shared selection field with a fixed day count. Every setter except those three passes the new
 * value to the inherited Set helper with a property expression, so this class never writes those
 * fields or raises notifications by hand. A true write to a travel-day property replaces the
 * shared selection and then calls OnSelectedTravelSummaryDaysFilterChanged. Commands are kept as
 * fields typed by the parameter each one receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Navigation;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
using TravelSummaryFilterDays = EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations.TravelSummaryFilterDays;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// Nullable, so the selected travel count type can be empty as well as any
        /// TravelSummaryCountType value, and code reading it has to handle the no-value case.
        /// </summary>
        private System.Nullable<TravelSummaryCountType> _travelSummarySelectedCountType;

        /// <summary>
        /// Backs TravelCountDetailListIsBusy, a busy flag for the travel count detail list that is
        /// kept apart from the other loading flags.
        /// </summary>
        private bool _travelCountDetailListIsBusy;

        private SpecialisedObservableCollection<TravelSummaryCountItem> _onSignerTravelSummaryItems;

        private SpecialisedObservableCollection<TravelSummaryCountItem> _offSignerTravelSummaryItems;

        /// <summary>
        /// The dispensation callouts each get their own open flag, so setting one of them does not
        /// change the others, and one shared loading flag covers all of them.
        /// </summary>
        private bool _isDispensationVCallOutDataLoading;

        private bool _isDispensationDraftCallOutOpen;

        private bool _isDispensationActiveOnboardCallOutOpen;

        private bool _isDispensationExpiredExpiringCallOutOpen;

        private string _dispansationHeaderCallOutHeader;

        private List<string> _legendItems;

        private PlanningFleetViewModel _selectedVesselItem;

        /// <summary>
        /// The percentages are kept as decimal, so a figure such as 12.5 is stored exactly and is
        /// not rounded in binary before display.
        /// </summary>
        private decimal _criticalOverduePercentage;

        private decimal _warningOverduePercentage;

        private string _crticalAndRejectedBerthCallOutHeader;

        private string _travelSummaryHeader;

        private string _nanSummaryCallOutHeader;

        /// <summary>
        /// Loading flags for the TORVALIX, travel target cost and disembark callouts. Each panel
        /// keeps its own flag, so one panel can show busy while the others are idle.
        /// </summary>
        private bool _isTorvalixSummaryVCallOutDataLoading;

        private bool _isTravelTargetCostSummaryVCallOutDataLoading;

        private bool _isDisembarkSummaryVCallOutDataLoading;

        private bool _isTravelTargetCostVCallOutOpen;

        private bool _isTorvalixSummaryApprovedCallOutOpen;

        private bool _isTorvalixSummaryRejectedCallOutOpen;

        private bool _isTorvalixSummaryAwaitingApprovalCallOutOpen;

        private bool _isTorvalixSummaryInProgressCallOutOpen;

        private string _travelTargetCostSummaryCallOutHeader;

        private string _disembarkSummaryCallOutHeader;

        private bool _isChecklistSummaryDetailsLoading;

        private string _checklistSummaryCallOutHeader;

        private string _trainingNeedsCallOutHeader;

        private string _onBoardChecksHeader;

        private bool _isAppraisalMissingDetailsLoading;

        private bool _isContractOverdueDetailsLoading;

        private bool _isTrainingNeedsDetailsLoading;

        /// <summary>
        /// Training needs are held as one summary object, not as separate int counts, so they are
        /// replaced as a whole.
        /// </summary>
        private MOTrainingNeedsSummary _trainingNeedsSummaryCount;

        private bool _isOnBoardChecksDetailsLoading;

        private bool _isExtension;

        /// <summary>
        /// Detail lists are plain List fields. A new list only reaches the view through the
        /// property setter, because List&lt;T&gt; raises no notification when items are added or
        /// removed in place.
        /// </summary>
        private List<CrewTravelTargetCostSummaryDetailsViewModel> _vesselTravelTargetCostSummaryDetailsList;

        private List<DisembarkCrewDetailsViewModel> _disembarkDetailsList;

        private List<CrewMoDispensationDetailViewModel> _crewMoDispensationDetailList;

        /// <summary>
        /// Uses SpecialisedObservableCollection instead of List, unlike the detail lists above.
        /// </summary>
        private SpecialisedObservableCollection<PlanningFleetDetailsViewModel> _planningFleetCriticalBerthItemViewModel;

        private SpecialisedObservableCollection<FleetLandingVesselDataItems> _vesselDataItemslist;

        /// <summary>
        /// The vessel item count is stored as text, not a number. Nothing here keeps it in step
        /// with the length of _vesselDataItemslist.
        /// </summary>
        private string _vesselDataItemslistCount;

        private List<CrewContractDetailsReponseViewModel> _overdueContractDetailsList;

        private string _overdueTitle;

        private List<VesselTorvalixSummaryDetailsViewModel> _vesselTorvalixSummaryDetailsList;

        private int _currentYear;

        private bool _isInitialload;

        private string _vesselId;

        /// <summary>
        /// Nullable, so it can be empty as well as holding any FleetLandingVesselDetailFlags value.
        /// </summary>
        private System.Nullable<FleetLandingVesselDetailFlags> _selectedFlag;

        private string _selectedPlanningCellId;

        private string _selectedCMPCellId;

        private bool _hasHobManagerMenuAccess;

        /// <summary>
        /// The summary counters are ints, so each starts at 0. A count that has not been loaded
        /// reads the same as a real zero.
        /// </summary>
        private int _summaryUnplannedBerth;

        private int _summaryEscalatedCount;

        private int _summaryPendingApprovalCount;

        private int _summaryDisputeCount;

        private int _summaryCrewForMobilisationCount;

        private int _summaryCrewReleasedCount;

        private int _summaryCrewTransferredToGenericPoolCount;

        private int _summaryNAN;

        private int _summaryCustomerApproval;

        private int _summaryRecruitment;

        private PlanningFleetCollectionViewModel _planningFleetCollectionViewModel;

        /// <summary>
        /// Doughnut chart data is held as a collection of int values, not as a single count.
        /// </summary>
        private SpecialisedObservableCollection<int> _nanAwaitingResponseDoughnutData;

        private List<VesselPlanningSummary> _vesselPlanningSummaryList;

        private List<Lookup> _vesselCrewBudgetList;

        private Lookup _selectedVessel;

        private List<int> _vesselCrewBudgetYearList;

        private int _selectedYear;

        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilizationCellList;

        private Lookup _planningPool;

        /// <summary>
        /// Critical and rejected berth counts are held as one response object. The filtered list
        /// further down is a separate field, so filtering it does not change these counts.
        /// </summary>
        private CrewCriticalAndRejectedCountResponse _crewCriticalAndRejectedCountList;

        private SpecialisedObservableCollection<CrewPlanningDetailsViewModel> _nanAwaitingResponseList;

        private CrewNanSummaryCountReponse _crewNanSummaryCount;

        /// <summary>
        /// The critical and rejected berth filtered list is an observable collection, while the NAN
        /// filtered list below is a plain List. Only the first type is
        /// SpecialisedObservableCollection, and a change inside the plain List is not reported.
        /// </summary>
        private SpecialisedObservableCollection<CriticalRejectedPlanningDetailViewModel> _crticalAndRejectedBerthFilteredList;

        private List<CrewPlanningDetailsViewModel> _nanAwaitingResponseFilteredList;

        /// <summary>
        /// The three tab-selected flags are independent bools. Nothing in their fields or
        /// properties keeps just one of them true.
        /// </summary>
        private bool _isMyVesselTabSelected;

        private bool _isClientTabSelected;

        private bool _isVesselTypeTabSelected;

        private List<PMCrewPlannedByOtherCellViewModel> _crewPlanByOtherTeamList;

        private SpecialisedObservableCollection<CrewPlanningDetailsViewModel> _crewForMobilisationList;

        private SpecialisedObservableCollection<CrewPlanningDetailsViewModel> _crewReleasedList;

        private CrewAppraisalsCount _crewAppraisalsCount;

        private CrewOnboardChecksCountDetails _creOnBoardCheckCount;

        private CrewDispensationsSummary _dispensationsSummary;

        private List<CrewPreviewViewModel> _crewTransferredToGenericPoolList;

        /// <summary>
        /// Contract overdue counters in separate ints, each 0 until assigned.
        /// </summary>
        private int _contractCriticalOverdueCount;

        private int _contractWarningOverdueCount;

        private int _contractOneDayOverdueCount;

        /// <summary>
        /// The one-day overdue percentage is a decimal alongside the critical and warning
        /// percentages.
        /// </summary>
        private decimal _oneDayOverduePercentage;

        private int _contractExtensionCount;

        private PlanningManagerBusyStatusViewModel _planningManagerBusyStatus;

        private VesselTorvalixSummary _vesselTorvalixSummaryCountsDetails;

        private List<CrewChecklistSummaryDetailViewModel> _crewChecklistSummaryDetails;

        private List<OnBoardMissingChecklistDetailViewModel> _OnboardMissingChecklistDetails;

        private List<CrewAppraisalMissingDetailViewModel> _crewAppraisalMissingDetail;

        private List<CrewMOTrainingNeedsDetailsViewModel> _crewTrainingNeedsDetail;

        private List<CrewOnBoardChecksDetailsViewModel> _crewOnBoardMissingContractDetals;

        private List<CrewOnBoardChecksDetailsViewModel> _crewOnBoardSuperBriefingDetails;

        private CrewChecklistSummaryResponse _crewChecklistSummary;

        private CrewTravelTargetCostSummary _vesselTravelTargetCostSummary;

        private DisembarkSummary _disembarkSummary;

        /// <summary>
        /// Vessel counts for HOB reports in two states, each 0 until assigned.
        /// </summary>
        private int _requestedHOBReportVesselCount;

        private int _inProgressHOBReportVesselCount;

        private TravelDetailsSummary _travelSummaryCount;

        private List<CrewPlanningDashboardTravelCountDetailViewModel> _travelCountDetailList;

        /// <summary>
        /// Travel count details grouped by count type. Because dictionary keys are unique, each
        /// TravelSummaryCountType maps to at most one list.
        /// </summary>
        private Dictionary<TravelSummaryCountType, List<CrewPlanningDashboardTravelCountDetail>> _travelCountDetailDictionary;

        /// <summary>
        /// Command slots. With RelayCommand&lt;T&gt;, the type argument is the parameter handed to
        /// the execute action, for example a CrewTravelTargetCostSummaryDetailsViewModel for the
        /// lineup navigation command. A plain RelayCommand takes no parameter.
        /// </summary>
        private RelayCommand<CrewTravelTargetCostSummaryDetailsViewModel> _navigateLineupCommand;

        private RelayCommand<PlanningFleetViewModel> _vesselItemClickedCommand;

        private RelayCommand _refreshCrewBudgetGraphCommand;

        private RelayCommand<FleetLandingCriticalAndRejectedBerthFlags> _criticalAndRejectedBerthDetailsCommand;

        private RelayCommand<TravelSummaryCountType> _showTravelCountSummaryCommand;

        private RelayCommand<MobilisationOverview> _nanAwaitingResponseDetailsCommand;

        private RelayCommand<MobilisationOverview> _showDispensationDetailsCommand;

        private RelayCommand<TravelTargetCostSummaryStatusType> _showTravelTargetCostSummaryDetailsCommand;

        private RelayCommand _showDisembarkDetailsCommand;

        private RelayCommand _navigateToNANMangerCommand;

        private RelayCommand _refreshCommand;

        private RelayCommand _crewForMobilisationCommand;

        private RelayCommand _navigateToApprovalTabCommand;

        private RelayCommand _crewReleasedCommand;

        private RelayCommand<CrewPlanningManagerReports> _generateReportCommand;

        private RelayCommand<MobilisationOverview> _getContractOverdueDetailsCommand;

        private RelayCommand _crewScheduleContactCommand;

        private RelayCommand _appraisalReviewCommand;

        private RelayCommand<ChecklistSummaryType> _showChecklistSummaryDetailsCommand;

        private RelayCommand _showChecklistSummaryOnboardMissingChecklistDetailsCommand;

        /// <summary>
        /// The appraisal and training needs commands take an enum, so one command per panel can
        /// serve several categories through its parameter.
        /// </summary>
        private RelayCommand<CrewAppraisalMissingType> _showAppraisalMissingDetailsCommand;

        private RelayCommand<TrainingNeedsType> _showTrainingNeedsDetailsCommand;

        private RelayCommand _showOnBoardMissingContractsCommand;

        private RelayCommand _showOnBoardJoingBriefingCommand;

        /// <summary>
        /// The HOB manager navigation command is parameterised by CrewHobReportStatus.
        /// _hasHobManagerMenuAccess is kept as a separate field next to the HOB counts.
        /// </summary>
        private RelayCommand<CrewHobReportStatus> _navigateHobManagerViewCommand;

        /// <summary>
        /// A busy flag for the travel count detail list. Its setter routes through Set like the
        /// other plain properties.
        /// </summary>
        public bool TravelCountDetailListIsBusy
        {
            get
            {
                return _travelCountDetailListIsBusy;
            }
            set
            {
                // The field is passed by ref so that Set, not this setter, can write it. The
                // expression gives Set the property's name.
                Set(() => TravelCountDetailListIsBusy, ref _travelCountDetailListIsBusy, value);
            }
        }

        /// <summary>
        /// A new collection replaces the reference through Set. On-signer and off-signer items are
        /// held in two separate collections of the same item type.
        /// </summary>
        public SpecialisedObservableCollection<TravelSummaryCountItem> OnSignerTravelSummaryItems
        {
            get
            {
                return _onSignerTravelSummaryItems;
            }
            set
            {
                Set(() => OnSignerTravelSummaryItems, ref _onSignerTravelSummaryItems, value);
            }
        }

        public SpecialisedObservableCollection<TravelSummaryCountItem> OffSignerTravelSummaryItems
        {
            get
            {
                return _offSignerTravelSummaryItems;
            }
            set
            {
                Set(() => OffSignerTravelSummaryItems, ref _offSignerTravelSummaryItems, value);
            }
        }

        /// <summary>
        /// True when the shared selection field equals ThirtyDays. The three travel-day flags are
        /// views over that one field, so at most one of them reads true.
        /// </summary>
        public bool IsTravel30DaysSelected
        {
            get
            {
                return _currentTravelDaysSelected == TravelSummaryFilterDays.ThirtyDays;
            }
            set
            {
                // Only a true write has an effect. A false write is dropped, so clearing an option
                // through these properties can never leave the selection empty.
                if (value)
                {
                    // The shared field is replaced before the handler is called.
                    _currentTravelDaysSelected = TravelSummaryFilterDays.ThirtyDays;
                    // Runs after the field changes, so the handler sees the new day count. It also
                    // runs when thirty days is set true while already selected, because the old
                    // and new values are not compared.
                    OnSelectedTravelSummaryDaysFilterChanged();
                }
            }
        }

        /// <summary>
        /// Example: after IsTravel60DaysSelected is set to true, the field holds SixtyDays, so
        /// IsTravel30DaysSelected and IsTravel90DaysSelected both read false.
        /// </summary>
        public bool IsTravel60DaysSelected
        {
            get
            {
                return _currentTravelDaysSelected == TravelSummaryFilterDays.SixtyDays;
            }

            set
            {
                if (value)
                {
                    // The field is set before the handler call, as in the thirty-day setter. No
                    // Set call is made here.
                    _currentTravelDaysSelected = TravelSummaryFilterDays.SixtyDays;
                    OnSelectedTravelSummaryDaysFilterChanged();
                }
            }
        }

        /// <summary>
        /// Reads true only when the shared field holds NinetyDays. A false write leaves the current
        /// selection untouched.
        /// </summary>
        public bool IsTravel90DaysSelected
        {
            get
            {
                return _currentTravelDaysSelected == TravelSummaryFilterDays.NinetyDays;
            }

            set
            {
                if (value)
                {
                    _currentTravelDaysSelected = TravelSummaryFilterDays.NinetyDays;
                    // Calls the same handler as the other two day options, so any refresh that
                    // follows depends on the day value and not on which property was written.
                    OnSelectedTravelSummaryDaysFilterChanged();
                }
            }
        }

        /// <summary>
        /// One loading flag shared by all three dispensation callouts below. Each callout's open
        /// state is tracked separately.
        /// </summary>
        public bool IsDispensationVCallOutDataLoading
        {
            get
            {
                return _isDispensationVCallOutDataLoading;
            }

            set
            {
                Set(() => IsDispensationVCallOutDataLoading, ref _isDispensationVCallOutDataLoading, value);
            }
        }

        /// <summary>
        /// The draft, active onboard and expired/expiring dispensation callouts each have their own
        /// open flag.
        /// </summary>
        public bool IsDispensationDraftCallOutOpen
        {
            get
            {
                return _isDispensationDraftCallOutOpen;
            }

            set
            {
                Set(() => IsDispensationDraftCallOutOpen, ref _isDispensationDraftCallOutOpen, value);
            }
        }

        public bool IsDispensationActiveOnboardCallOutOpen
        {
            get
            {
                return _isDispensationActiveOnboardCallOutOpen;
            }

            set
            {
                Set(() => IsDispensationActiveOnboardCallOutOpen, ref _isDispensationActiveOnboardCallOutOpen, value);
            }
        }

        public bool IsDispensationExpiredExpiringCallOutOpen
        {
            get
            {
                return _isDispensationExpiredExpiringCallOutOpen;
            }

            set
            {
                Set(() => IsDispensationExpiredExpiringCallOutOpen, ref _isDispensationExpiredExpiringCallOutOpen, value);
            }
        }

        /// <summary>
        /// Header text for the dispensation callout. It is stored and reported through Set like the
        /// other headers.
        /// </summary>
        public string DispansationHeaderCallOutHeader
        {
            get
            {
                return _dispansationHeaderCallOutHeader;
            }

            set
            {
                Set(() => DispansationHeaderCallOutHeader, ref _dispansationHeaderCallOutHeader, value);
            }
        }

        /// <summary>
        /// Replacing the list reports a change. Adding to the existing list does not, since
        /// List&lt;T&gt; has no change notification.
        /// </summary>
        public List<string> LegendItems
        {
            get { return _legendItems; }
            set { Set(() => LegendItems, ref _legendItems, value); }
        }

        /// <summary>
        /// Holds the vessel chosen in the fleet view. Writing it only stores and reports through
        /// Set and starts no loading here.
        /// </summary>
        public PlanningFleetViewModel SelectedVesselItem
        {
            get
            {
                return _selectedVesselItem;
            }
            set
            {
                Set(() => SelectedVesselItem, ref _selectedVesselItem, value);
            }
        }

        /// <summary>
        /// Decimal percentages for the critical and warning overdue figures, stored exactly as
        /// given.
        /// </summary>
        public decimal CriticalOverduePercentage
        {
            get { return _criticalOverduePercentage; }
            set { Set(() => CriticalOverduePercentage, ref _criticalOverduePercentage, value); }
        }

        public decimal WarningOverduePercentage
        {
            get { return _warningOverduePercentage; }
            set { Set(() => WarningOverduePercentage, ref _warningOverduePercentage, value); }
        }

        public string CrticalAndRejectedBerthCallOutHeader
        {
            get { return _crticalAndRejectedBerthCallOutHeader; }
            set { Set(() => CrticalAndRejectedBerthCallOutHeader, ref _crticalAndRejectedBerthCallOutHeader, value); }
        }

        /// <summary>
        /// Travel summary header text, set through Set like the other headers.
        /// </summary>
        public string TravelSummaryHeader
        {
            get { return _travelSummaryHeader; }

            set
            {
                Set(() => TravelSummaryHeader, ref _travelSummaryHeader, value);
            }
        }

        public string NanSummaryCallOutHeader
        {
            get { return _nanSummaryCallOutHeader; }

            set
            {
                Set(() => NanSummaryCallOutHeader, ref _nanSummaryCallOutHeader, value);
            }
        }

        /// <summary>
        /// Loading flag for the TORVALIX summary callout. It is separate from the four TORVALIX open flags
        /// below, which each track one status callout.
        /// </summary>
        public bool IsTorvalixSummaryVCallOutDataLoading
        {
            get
            {
                return _isTorvalixSummaryVCallOutDataLoading;
            }

            set
            {
                Set(() => IsTorvalixSummaryVCallOutDataLoading, ref _isTorvalixSummaryVCallOutDataLoading, value);
            }
        }

        /// <summary>
        /// Loading flags for the travel target cost and disembark callouts, separate from the
        /// TORVALIX one above.
        /// </summary>
        public bool IsTravelTargetCostSummaryVCallOutDataLoading
        {
            get
            {
                return _isTravelTargetCostSummaryVCallOutDataLoading;
            }

            set
            {
                Set(() => IsTravelTargetCostSummaryVCallOutDataLoading, ref _isTravelTargetCostSummaryVCallOutDataLoading, value);
            }
        }

        public bool IsDisembarkSummaryVCallOutDataLoading
        {
            get
            {
                return _isDisembarkSummaryVCallOutDataLoading;
            }

            set
            {
                Set(() => IsDisembarkSummaryVCallOutDataLoading, ref _isDisembarkSummaryVCallOutDataLoading, value);
            }
        }

        /// <summary>
        /// Open flag for the travel target cost callout, independent of its loading flag.
        /// </summary>
        public bool IsTravelTargetCostVCallOutOpen
        {
            get { return _isTravelTargetCostVCallOutOpen; }
            set
            {
                Set(() => IsTravelTargetCostVCallOutOpen, ref _isTravelTargetCostVCallOutOpen, value);
            }
        }

        /// <summary>
        /// The approved, rejected, awaiting approval and in progress TORVALIX callouts each have
        /// their own open flag. Opening one does not close the others in this code.
        /// </summary>
        public bool IsTorvalixSummaryApprovedCallOutOpen
        {
            get { return _isTorvalixSummaryApprovedCallOutOpen; }
            set
            {
                Set(() => IsTorvalixSummaryApprovedCallOutOpen, ref _isTorvalixSummaryApprovedCallOutOpen, value);
            }
        }

        public bool IsTorvalixSummaryRejectedCallOutOpen
        {
            get { return _isTorvalixSummaryRejectedCallOutOpen; }
            set
            {
                Set(() => IsTorvalixSummaryRejectedCallOutOpen, ref _isTorvalixSummaryRejectedCallOutOpen, value);
            }
        }

        public bool IsTorvalixSummaryAwaitingApprovalCallOutOpen
        {
            get { return _isTorvalixSummaryAwaitingApprovalCallOutOpen; }
            set
            {
                Set(() => IsTorvalixSummaryAwaitingApprovalCallOutOpen, ref _isTorvalixSummaryAwaitingApprovalCallOutOpen, value);
            }
        }

        public bool IsTorvalixSummaryInProgressCallOutOpen
        {
            get { return _isTorvalixSummaryInProgressCallOutOpen; }
            set
            {
                Set(() => IsTorvalixSummaryInProgressCallOutOpen, ref _isTorvalixSummaryInProgressCallOutOpen, value);
            }
        }

        public string TravelTargetCostSummaryCallOutHeader
        {
            get { return _travelTargetCostSummaryCallOutHeader; }
            set { Set(() => TravelTargetCostSummaryCallOutHeader, ref _travelTargetCostSummaryCallOutHeader, value); }
        }

        public string DisembarkSummaryCallOutHeader
        {
            get { return _disembarkSummaryCallOutHeader; }
            set { Set(() => DisembarkSummaryCallOutHeader, ref _disembarkSummaryCallOutHeader, value); }
        }

        /// <summary>
        /// Loading flag for checklist summary details, separate from the appraisal, contract
        /// overdue, training needs and onboard checks flags below.
        /// </summary>
        public bool IsChecklistSummaryDetailsLoading
        {
            get { return _isChecklistSummaryDetailsLoading; }

            set
            {
                Set(() => IsChecklistSummaryDetailsLoading, ref _isChecklistSummaryDetailsLoading, value);
            }
        }

        public string ChecklistSummaryCallOutHeader
        {
            get
            {
                return _checklistSummaryCallOutHeader;
            }

            set
            {
                Set(() => ChecklistSummaryCallOutHeader, ref _checklistSummaryCallOutHeader, value);
            }
        }

        /// <summary>
        /// Header text for the training needs callout.
        /// </summary>
        public string TrainingNeedsCallOutHeader
        {
            get
            {
                return _trainingNeedsCallOutHeader;
            }

            set
            {
                Set(() => TrainingNeedsCallOutHeader, ref _trainingNeedsCallOutHeader, value);
            }
        }

        public string OnBoardChecksHeader
        {
            get
            {
                return _onBoardChecksHeader;
            }

            set
            {
                Set(() => OnBoardChecksHeader, ref _onBoardChecksHeader, value);
            }
        }

        /// <summary>
        /// Loading flag for the appraisal missing details.
        /// </summary>
        public bool IsAppraisalMissingDetailsLoading
        {
            get { return _isAppraisalMissingDetailsLoading; }

            set
            {
                Set(() => IsAppraisalMissingDetailsLoading, ref _isAppraisalMissingDetailsLoading, value);
            }
        }

        /// <summary>
        /// Loading flag for the contract overdue details.
        /// </summary>
        public bool IsContractOverdueDetailsLoading
        {
            get { return _isContractOverdueDetailsLoading; }

            set
            {
                Set(() => IsContractOverdueDetailsLoading, ref _isContractOverdueDetailsLoading, value);
            }
        }

        public bool IsTrainingNeedsDetailsLoading
        {
            get { return _isTrainingNeedsDetailsLoading; }

            set
            {
                Set(() => IsTrainingNeedsDetailsLoading, ref _isTrainingNeedsDetailsLoading, value);
            }
        }

        /// <summary>
        /// Replacing the summary object reports a change. Changing its members in place goes
        /// through no setter here.
        /// </summary>
        public MOTrainingNeedsSummary TrainingNeedsSummaryCount
        {
            get { return _trainingNeedsSummaryCount; }
            set { Set(() => TrainingNeedsSummaryCount, ref _trainingNeedsSummaryCount, value); }
        }

        public bool IsOnBoardChecksDetailsLoading
        {
            get { return _isOnBoardChecksDetailsLoading; }

            set
            {
                Set(() => IsOnBoardChecksDetailsLoading, ref _isOnBoardChecksDetailsLoading, value);
            }
        }

        /// <summary>
        /// A plain flag stored through Set. The properties here give no effect of its own for it.
        /// </summary>
        public bool IsExtension
        {
            get
            {
                return _isExtension;
            }

            set
            {
                Set(() => IsExtension, ref _isExtension, value);
            }
        }

        /// <summary>
        /// The list reference is replaced as a whole through Set. Items changed inside the current
        /// list are not reported.
        /// </summary>
        public List<CrewTravelTargetCostSummaryDetailsViewModel> VesselTravelTargetCostSummaryDetailsList
        {
            get { return _vesselTravelTargetCostSummaryDetailsList; }
            set { Set(() => VesselTravelTargetCostSummaryDetailsList, ref _vesselTravelTargetCostSummaryDetailsList, value); }
        }

        public List<DisembarkCrewDetailsViewModel> DisembarkDetailsList
        {
            get { return _disembarkDetailsList; }
            set { Set(() => DisembarkDetailsList, ref _disembarkDetailsList, value); }
        }

        /// <summary>
        /// Dispensation detail rows, replaced as a whole list.
        /// </summary>
        public List<CrewMoDispensationDetailViewModel> CrewMoDispensationDetailList
        {
            get { return _crewMoDispensationDetailList; }
            set { Set(() => CrewMoDispensationDetailList, ref _crewMoDispensationDetailList, value); }
        }

        /// <summary>
        /// Unlike the List-typed detail properties, this one holds a
        /// SpecialisedObservableCollection.
        /// </summary>
        public SpecialisedObservableCollection<PlanningFleetDetailsViewModel> PlanningFleetCriticalBerthItemViewModel
        {
            get { return _planningFleetCriticalBerthItemViewModel; }
            set { Set(() => PlanningFleetCriticalBerthItemViewModel, ref _planningFleetCriticalBerthItemViewModel, value); }
        }

        public SpecialisedObservableCollection<FleetLandingVesselDataItems> VesselDataItemslist
        {
            get { return _vesselDataItemslist; }
            set { Set(() => VesselDataItemslist, ref _vesselDataItemslist, value); }
        }

        /// <summary>
        /// Text form of a count. Whoever sets it chooses the format, for example "12", and nothing
        /// here checks it against the number of items in VesselDataItemslist.
        /// </summary>
        public string VesselDataItemslistCount
        {
            get { return _vesselDataItemslistCount; }
            set { Set(() => VesselDataItemslistCount, ref _vesselDataItemslistCount, value); }
        }
    }
}
