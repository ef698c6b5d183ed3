/*
 * Builds the vessel home page view model's bindable state: certificate counts taken from a
 * statistics collection, running-hours age, module access flags, dashboard sub-view-models and
 * craft selection. Most settable properties go through MvvmLight's Set, which stores the value and
 * raises PropertyChanged only when it differs. The read-only counts are computed on each read, so
 * a view refreshes them only when PropertyChanged is raised for them by name, as the design
 * constructor does. The runtime constructor registers messenger handlers, seeds the vessel
 * identity and then calls RefreshVesselDashBoard. The parameterless constructor fills fixed sample
 * data for the designer only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Contracts.Custom.VesselDashboard;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Homepage.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;
using VesselPreview = EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview;
using Model = EvraTo.Framework.Common.Model;
using VesselCertificateSummaryStatResponse = EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateSummaryStatResponse;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {
        #region Properties
        #region General Page

        /// <summary>
        /// Returns the CertificateCount of the first statistics entry whose Entity is non-null and
        /// whose Statistic is Expired. If the collection is null, no entry matches, or the matched
        /// count is null, the result is 0. With the design data (Expired = 9) and a non-null Entity
        /// it yields 9; with several Expired entries only the first is read.
        /// </summary>
        public int OverDueCertificateCount => CertificateSummaryStatistics?
                                                 .Where(x => x.Entity != null &&
                                                             x.Statistic ==
                                                             DataServices.Shared.Enumerations.Vessel
                                                                 .VesselCertificateStatistic.Expired)
                                                 .FirstOrDefault()?.CertificateCount ??
                                             0;

        /// <summary>
        /// Fixed at 0 regardless of any statistics data, so raising PropertyChanged for it never
        /// changes what the view shows.
        /// </summary>
        public int UnSyncedCertificateCount => 0;

        /// <summary>
        /// Despite the property name, this reads the DueWithin90Days statistic, with the same
        /// first-match and fall-back-to-0 rules as OverDueCertificateCount. The design data gives
        /// 6.
        /// </summary>
        public int ExpiringInThirtyDaysCertificateCount => CertificateSummaryStatistics?
                                                               .Where(x => x.Entity != null
                                                                           && x.Statistic == DataServices.Shared
                                                                                                        .Enumerations
                                                                                                        .Vessel
                                                                                                        .VesselCertificateStatistic
                                                                                                        .DueWithin90Days)
                                                               .FirstOrDefault()?.CertificateCount ?? 0;

        /// <summary>
        /// Same lookup for the WithinSurveyRange statistic; the design data gives 4, and a missing
        /// entry or a null collection gives 0.
        /// </summary>
        public int WithinSurveyRangeCertificateCount => CertificateSummaryStatistics?
                                                            .Where(x => x.Entity != null
                                                                        && x.Statistic == DataServices.Shared
                                                                                                     .Enumerations
                                                                                                     .Vessel
                                                                                                     .VesselCertificateStatistic
                                                                                                     .WithinSurveyRange)
                                                            .FirstOrDefault()?.CertificateCount ?? 0;

        /// <summary>
        /// Whole days between today and the running-hours update date, both cut to midnight, so
        /// TotalDays is already integral. A date 20 days back gives 20, a later date in the same
        /// day gives 0, and a future date gives a negative number. No PlannedMaintenance, or no
        /// date, also gives 0.
        /// </summary>
        public int LastUpdatedDays => PlannedMaintenance != null &&
                                      PlannedMaintenance.RunningHoursLastUpdatedDate.HasValue ?
            Convert.ToInt32((DateTime.Now.Date - PlannedMaintenance.RunningHoursLastUpdatedDate.Value.Date)
                .TotalDays)
            : 0;

        /// <summary>
        /// Backing field for ModuleList; written only through the ModuleList setter so the change
        /// notification is raised.
        /// </summary>
        private List<EvraTo.Framework.Common.Model.SharedAPI.Module> _moduleList;

        /// <summary>
        /// Replacing the list raises PropertyChanged, but adding to or removing from the existing
        /// List does not, because List&lt;T&gt; has no change events.
        /// </summary>
        public List<EvraTo.Framework.Common.Model.SharedAPI.Module> ModuleList
        {
            get => _moduleList;
            set => Set(() => ModuleList, ref _moduleList, value);
        }

        #endregion

        #region Menu List

        /// <summary>
        /// These access flags are read-only views of private fields, so assigning a field directly
        /// raises no notification. A bound view sees a new value only if PropertyChanged is raised
        /// for the property name, or if the field is set before the view first reads it, as in
        /// design mode.
        /// </summary>
        public bool IsPlannedMaintenanceAccess => _isPlannedMaintenanceAccess;

        /// <summary>
        ///     allows to access the work basket element
        /// </summary>
        public bool IsWorkBasketAccess => _isWorkBasketAccess;

        /// <summary>
        ///     gives user access to spare module
        /// </summary>
        public bool IsSpareAccess => _isSpareAccess;

        /// <summary>
        ///     gives user access to Requisition And Inventory
        /// </summary>
        public bool IsRequisitionAndInventoryAccess => _isRequisitionAndInventoryAccess;

        /// <summary>
        /// gives user access to defect Manager Module
        /// </summary>
        public bool IsDefectManagerAccess => _isDefectManagerAccess;

        /// <summary>
        /// gives user access to PMS Module
        /// </summary>
        public bool IsPerformanceManagementAccess => _isPerformanceManagementAccess;

        /// <summary>
        /// gives user access to MLC Module
        /// </summary>
        public bool IsWorkAndRestAccess => _isWorkAndRestAccess;

        /// <summary>
        /// gives user access to VMS Module
        /// </summary>
        public bool IsVesselDetailAccess => _isVesselDetailAccess;

        /// <summary>
        ///     Gives acess to Add Update Voyage List
        /// </summary>
        public bool IsVoyageAccess => _isVoyageAccess;

        /// <summary>
        ///     Gives acess to Certificate Module
        /// </summary>
        public bool IsCertificateAccess => _isCertificateAccess;

        /// <summary>
        ///     Gives acess to JSA Module
        /// </summary>
        public bool IsJobSafetyAnalysisAccess => _isJobSafetyAnalysisAccess;

        /// <summary>
        /// gives user access to Environment manager Module
        /// </summary>
        public bool IsEnvironmentManagerAccess => _isEnvironmentManagerAccess;

        /// <summary>
        /// gives user access to Inspection manager Module
        /// </summary>
        public bool IsInspectionManagerAccess => _isInspectionManagerAccess;

        /// <summary>
        ///     Gives acess to DRILL Module
        /// </summary>
        public bool IsDrillAccess => _isDrillAccess;

        /// <summary>
        /// gives user access to HUMERS Module
        /// </summary>
        public bool IsHazoccAccess => _isHazoccAccess;

        /// <summary>
        /// Backing field for the performance appraisal overview shown on the page.
        /// </summary>
        private PerformanceAppraisalOverviewDetailViewModel _performanceAppraisalDetail;

        /// <summary>
        /// Change notification fires only when a different instance is assigned, not when the
        /// existing one's contents change.
        /// </summary>
        public PerformanceAppraisalOverviewDetailViewModel PerformanceAppraisalDetail
        {
            get => _performanceAppraisalDetail;
            set => Set(() => PerformanceAppraisalDetail, ref _performanceAppraisalDetail, value);
        }

        /// <summary>
        /// gives user access to Engine Log BOOK Module
        /// </summary>
        public bool IsEngineLogBookAccess => _isEngineLogBookAccess;

        /// <summary>
        /// Backing field for the certificate count collection view model.
        /// </summary>
        private CertificateDashboardCountCollectionViewModel _certificates;

        /// <summary>
        /// Assigning the same instance again raises nothing, because Set compares the old and new
        /// values.
        /// </summary>
        public CertificateDashboardCountCollectionViewModel Certificates
        {
            get => _certificates;
            set => Set(() => Certificates, ref _certificates, value);
        }

        /// <summary>
        /// gives user access to MOC Module
        /// </summary>
        public bool IsMOCAccess => _isMOCAccess;

        /// <summary>
        ///     gives the user access to LandingForm Module
        /// </summary>
        public bool IsLandingFormAccess => _isLandingFormAccess;

        /// <summary>
        ///     gives the user access to Digital Verification Module
        /// </summary>
        private bool _isDigitalVerificationEnabled;
        /// <summary>
        /// Unlike the read-only access flags above, this flag has a public setter that raises
        /// PropertyChanged, so it can be switched after the view has bound.
        /// </summary>
        public bool IsDigitalVerificationEnabled
        {
            get => _isDigitalVerificationEnabled;
            set => Set(() => IsDigitalVerificationEnabled, ref _isDigitalVerificationEnabled, value);
        }

        /// <summary>
        /// Backing field for the vessel sentinel values panel.
        /// </summary>
        private VesselSentinelValueViewModel _vesselSentinelValue;

        /// <summary>
        /// Replacing the instance notifies the view; mutating the held instance relies on that view
        /// model's own notifications.
        /// </summary>
        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get => _vesselSentinelValue;
            set => Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
        }

        /// <summary>
        /// Backing field for the extra voyage dashboard details.
        /// </summary>
        private VoyageDashboardDetailResponseViewModel _voyageDashboardExtraDetails;

        /// <summary>
        /// Settable with notification, so a refreshed response can be swapped in whole.
        /// </summary>
        public VoyageDashboardDetailResponseViewModel VoyageDashboardExtraDetails
        {
            get => _voyageDashboardExtraDetails;
            set => Set(() => VoyageDashboardExtraDetails, ref _voyageDashboardExtraDetails, value);
        }

        /// <summary>
        /// Backing field for the crafts attached to the vessel; null until something assigns it.
        /// </summary>
        private SpecialisedObservableCollection<VesselOverviewCraftResponseViewModel> _craftList;

        /// <summary>
        /// List of craft attached with a vessel
        /// </summary>
        public SpecialisedObservableCollection<VesselOverviewCraftResponseViewModel> CraftList
        {
            // The getter may return null, so bindings and code that enumerate it should allow for
            // that.
            get => _craftList;
            set => Set(() => CraftList, ref _craftList, value);
        }

        /// <summary>
        /// Backing field for the current craft selection; compared by Set to decide whether
        /// navigation runs.
        /// </summary>
        private VesselOverviewCraftResponseViewModel _selectedCraft;

        /// <summary>
        /// Set the user selected craft
        /// </summary>
        public VesselOverviewCraftResponseViewModel SelectedCraft
        {
            get => _selectedCraft;
            // The setter also starts navigation, so assigning this property has a side effect
            // beyond the binding update.
            set
            {
                // Set returns true only when the value actually changes. Re-selecting the same
                // craft therefore does not navigate again, while any real change does, including a
                // change to null. NavigateSelectedCraft receives null rather than the new craft.
                if (Set(() => SelectedCraft, ref _selectedCraft, value))
                    NavigateSelectedCraft(null);
            }
        }

        /// <summary>
        /// Backing field for details of the selected daughter craft.
        /// </summary>
        private SpecialisedObservableCollection<VesselDashboardDaughterCraftDetailsResponseViewModel>
            _daughterCraftDetails;

        /// <summary>
        /// Selected craft details
        /// </summary>
        public SpecialisedObservableCollection<VesselDashboardDaughterCraftDetailsResponseViewModel>
            DaughterCraftDetails
        {
            // Replacing the collection notifies the view; item changes rely on the collection's
            // own events.
            get => _daughterCraftDetails;
            set => Set(() => DaughterCraftDetails, ref _daughterCraftDetails, value);
        }

        /// <summary>
        /// Backing field for whether the vessel is treated as a daughter vessel; defaults to false.
        /// </summary>
        private bool _isDaughterVessel;

        public bool IsDaughterVessel
        {
            // Change notification fires only on an actual true/false change.
            get => _isDaughterVessel;
            set => Set(() => IsDaughterVessel, ref _isDaughterVessel, value);
        }


        /// <summary>
        /// Backing field for the control-of-work dashboard rows.
        /// </summary>
        private SpecialisedObservableCollection<WorkPlanningDashboardResponseViewModel> _controlOfWorkDetails;

        /// <summary>
        /// Control Of Work Details
        /// </summary>
        public SpecialisedObservableCollection<WorkPlanningDashboardResponseViewModel> ControlOfWorkDetails
        {
            // Replacing the collection raises PropertyChanged; a null assignment is allowed and
            // also notifies if the value changed.
            get => _controlOfWorkDetails;
            set => Set(() => ControlOfWorkDetails, ref _controlOfWorkDetails, value);
        }


        /// <summary>
        /// Backing field for control-of-work access; unlike most access flags here, it is exposed
        /// through a setter that notifies.
        /// </summary>
        private bool _isControlOfWorkAccess;

        /// <summary>
        /// The property name uses a lower-case c and must be matched exactly in binding paths.
        /// </summary>
        public bool IscontrolOfWorkAccess
        {
            get => _isControlOfWorkAccess;
            set => Set(() => IscontrolOfWorkAccess, ref _isControlOfWorkAccess, value);
        }

        /// <summary>
        /// Backing field that gates navigation to control of work; defaults to false.
        /// </summary>
        private bool _canNavigateToCOW;

        public bool CanNavigateToCOW
        {
            // Exposed with notification so the view can enable or disable the navigation target
            // when it changes.
            get => _canNavigateToCOW;
            set => Set(() => CanNavigateToCOW, ref _canNavigateToCOW, value);
        }

        /// <summary>
        /// Backing field for whether work-related text is shown; the runtime constructor may turn
        /// it on from global settings.
        /// </summary>
        private bool _showWorkRelatedText;

        public bool ShowWorkRelatedText
        {
            // Changed through Set here, but the constructor writes the field directly and raises
            // the notification itself.
            get => _showWorkRelatedText;
            set => Set(() => ShowWorkRelatedText, ref _showWorkRelatedText, value);
        }

        #endregion

        /// <summary>
        /// allow for relay command for the button off hire data view click
        /// </summary>
        public RelayCommand<VoyageActivityDelayViewModel> OffHireDataClickCommand => _offHireDataClickCommand ?? (_offHireDataClickCommand = new RelayCommand<VoyageActivityDelayViewModel>(NavigateToOffHireData));

        /// <summary>
        /// allow for relay command for the button Bad weather data view click
        /// </summary>
        public RelayCommand<BreaksAndBadWeatherDetailViewModel> BadWeatherDataClickCommand => _badWeatherDataClickCommand ?? (_badWeatherDataClickCommand = new RelayCommand<BreaksAndBadWeatherDetailViewModel>(NavigateToBadWeather));

        /// <summary>
        ///  command to navigate to work basket module
        /// </summary>
        public RelayCommand NavigateToWorkBasketCommand => _navigateToWorkBasketCommand ?? (_navigateToWorkBasketCommand = new RelayCommand(NavigateToWorkBasket, CanNavigateToWorkBasket));

        /// <summary>
        /// 	command to navigate to OrderListing module
        /// </summary>
        public RelayCommand NavigateToOrderListingCommand => _navigateToOrderListingCommand ?? (_navigateToOrderListingCommand = new RelayCommand(NavigateToOrderListing, CanNavigateToOrderListing));

        /// <summary>
        /// Command to navigate to Defect Manager module
        /// </summary>
        public RelayCommand VesselDefectManagerCommand => _vesselDefectManagerCommand ?? (_vesselDefectManagerCommand = new RelayCommand(NavigateToDefectManager, CanNavigateToDefectManager));

        /// <summary>
        /// Command to navigate to Certificate module
        /// </summary>
        public RelayCommand NavigateToVesselCertificateCommand => _navigateToVesselCertificateCommand ?? (_navigateToVesselCertificateCommand = new RelayCommand(NavigateToVesselCertificate, CanNavigateToVesselCertificate));

        #endregion

        #region Constructors
        /// <summary>
        /// Runtime constructor for a single vessel. It subscribes to messages, records the vessel
        /// identity, applies the global work-related-text setting and then refreshes the dashboard.
        /// The refresh runs last, so everything it reads has already been set from these arguments.
        /// </summary>
        public VesselHomePageViewModel(INavigationContext context, string vesselId, string vesselName = null)
            : base(context)
        {
            #region Messaging

            // Registered without a token, so every SelectionMessage<bool> sent through the default
            // messenger reaches OnAcknowledged.
            Messenger.Default.Register<SelectionMessage<bool>>(this, OnAcknowledged);
            // The token limits delivery to string messages sent with the "RefreshVoyageActivities"
            // token; other string messages are ignored.
            Messenger.Default.Register<string>(this, "RefreshVoyageActivities", OnRefreshVoyageActivities);
            // Only VoyageListFilter messages carrying this token reach
            // OnFuturePortCallAddedRefresh, so senders must use the same token string exactly.
            Messenger.Default.Register<VoyageListFilter>(this, "RefreshVoyageActivitiesWithDateFilterChanged", OnFuturePortCallAddedRefresh);

            #endregion

            // Stored before the refresh below so the dashboard load sees this vessel's identifier.
            _vesselId = vesselId;
            // Builds the vessel menu item from the same identifier. DisplayText stays null when
            // vesselName is omitted.
            _selectedVessel = new UserMenuItem
            {
                Identifier = _vesselId,
                UserMenuItemType = UserMenuItemType.Vessel,
                DisplayText = vesselName
            };

            // This is to control the work related text flag 
            if (VMService.ModuleService.GlobalSettings != null &&
                VMService.ModuleService.GlobalSettings.CheckHazoccWorkRelatedFlagForLTI)
            {
                // The field is written directly, so the explicit notification on the next line is
                // what makes an already-bound view update. If GlobalSettings is null or the flag
                // is off, ShowWorkRelatedText stays false.
                _showWorkRelatedText = true;
                // Needed because assigning _showWorkRelatedText directly bypasses Set and would
                // otherwise raise nothing.
                RaisePropertyChanged(() => ShowWorkRelatedText);
            }

            // Called after the messenger subscriptions and field setup, as the final constructor
            // step.
            RefreshVesselDashBoard();
        }

        /// <summary>
        /// Designer-only constructor using the design navigation context. Outside design mode the
        /// body is skipped, leaving no vessel id, no messenger subscriptions and no refresh.
        /// </summary>
        public VesselHomePageViewModel() : base(NavigationContext.DesignContext())
        {
            // Everything below is fixed sample data for the designer and is never used at run
            // time.
            if (IsInDesignMode)
            {
                // Sample numbers reused in the VoyageReporting sample below. Their names do not
                // match the properties they are assigned to (for example, voyageDem goes to
                // FORob), and voyageLubOilCylindercAT40 is used for both FO and DO consumption.
                var voyageDem = 28;
                var voyageLsfoRob = 87;
                var voyageFoR44Cst = 54;
                var voyageDoRob = 67;
                var voyageLsgoR60Cst = 90;
                var voyageLubOilCar30 = 45;
                var voyageLubOilCylindercAT40 = 35;

                // Sample header for the vessel, with a build date fifty years before the current
                // date.
                VesselHeaderDetail = new VesselPreviewViewModel(
                    new VesselPreview { Name = "HORIZON APHRODITE", Imo = "948056", Type = "Barge", VesselBuiltDate = DateTime.Now.AddYears(-50) },
                    NavigationContext.DesignContext());

                //Indicator Summary
                CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>();

                // Four sample statistics follow: DueWithin90Days 6, Expired 9, WithinSurveyRange 4
                // and ActiveIndent 21. They feed the count properties above.
                CertificateSummaryStatistics.Add(new VesselCertificateSummaryStatResponseViewModel(
                    new VesselCertificateSummaryStatResponse
                    {
                        CertificateCount = 6,
                        Statistic =
                            DataServices.Shared.Enumerations.Vessel.VesselCertificateStatistic
                                .DueWithin90Days
                    }, NavigationContext.DesignContext()));

                // The Expired entry read by OverDueCertificateCount, giving 9 if its Entity is
                // non-null.
                CertificateSummaryStatistics.Add(new VesselCertificateSummaryStatResponseViewModel(
                    new VesselCertificateSummaryStatResponse
                    {
                        CertificateCount = 9,
                        Statistic =
                            DataServices.Shared.Enumerations.Vessel.VesselCertificateStatistic.Expired
                    }, NavigationContext.DesignContext()));

                // The WithinSurveyRange entry read by WithinSurveyRangeCertificateCount, giving 4.
                CertificateSummaryStatistics.Add(new VesselCertificateSummaryStatResponseViewModel(
                    new VesselCertificateSummaryStatResponse
                    {
                        CertificateCount = 4,
                        Statistic =
                            DataServices.Shared.Enumerations.Vessel.VesselCertificateStatistic
                                .WithinSurveyRange
                    }, NavigationContext.DesignContext()));

                // ActiveIndent is matched by none of the count properties in this class, so this
                // entry affects only code that reads the collection directly.
                CertificateSummaryStatistics.Add(new VesselCertificateSummaryStatResponseViewModel(
                    new VesselCertificateSummaryStatResponse
                    {
                        CertificateCount = 21,
                        Statistic = DataServices.Shared.Enumerations.Vessel.VesselCertificateStatistic.ActiveIndent
                    }, NavigationContext.DesignContext()));

                // Sample planned-maintenance figures. RunningHoursLastUpdatedDate is set twenty
                // days back, so LastUpdatedDays evaluates to 20.
                PlannedMaintenance = new PlannedMaintenanceViewModel(new Model.Marine.VesselDashboard.PlannedMaintenance()
                {
                    CalendarBasedWORescheduleCount = 2,
                    CriticalWODoneCount = 57,
                    CriticalWODueCount = 57,
                    CriticalWOOverdueCount = 3,
                    CriticalWOPriorOverdueCount = 0,
                    NonCriticalWODoneCount = 57,
                    NonCriticalWODueCount = 57,
                    NonCriticalWOOverdueCount = 3,
                    NonCriticalWOPriorOverdueCount = 20,
                    CriticalWOOverduePercentage = 2,
                    NonCriticalWOOverduePercentage = 3,
                    RunningHoursLastUpdatedDate = DateTime.Now.AddDays(-20),
                    ShipsWODoneCount = 20,
                    ShipsWOPlannedCount = 20,
                    SpareBelowOprMinCount = 2,
                    SpareBelowTechMinCount = 3,
                    WOAwaitingOfficeApprovalCount = 2,
                    WOAwaitingVesselApprovalCount = 3,
                    RunningHrsWORescheduleCount = 10
                }, NavigationContext.DesignContext());

                // LastUpdatedDays has no setter, so it is announced explicitly after
                // PlannedMaintenance is assigned.
                RaisePropertyChanged(() => LastUpdatedDays);

                // Sample job safety analysis approval counts: 10 awaiting the office and 3
                // awaiting the vessel.
                JobSafetyAnalysis = new JobSafetyAnalysisViewModel(new EvraTo.Contracts.Custom.VesselDashboard.JobSafetyAnalysis()
                {
                    OfficeAwaitingApprovalCount = 10,
                    VesselAwaitingApprovalCount = 3
                }, NavigationContext.DesignContext());

                // Sample management-of-change counts for the change panel.
                ManagementOfChange = new ManagementOfChangeViewModel(new ManagementOfChange()
                {
                    ApprovedByOfficeCount = 1,
                    ClosedInLast3MonthsCount = 1,
                    OfficeAwaitingApprovalCount = 1,
                    PermOpenCount = 1,
                    TempOpenCount = 3
                }, NavigationContext.DesignContext());

                //WO Critical Indicator Division
                CriticalWODivision = new List<int?>
                {
                    PlannedMaintenance.CriticalWODoneCount,
                    PlannedMaintenance.CriticalWODueCount,
                    PlannedMaintenance.CriticalWOOverdueCount,
                    PlannedMaintenance.CriticalWOPriorOverdueCount
                };
                
                //WO Non-Critical Indicator Division
                NonCriticalWODivision = new List<int?>
                {
                    PlannedMaintenance.NonCriticalWODoneCount,
                    PlannedMaintenance.NonCriticalWODueCount,
                    PlannedMaintenance.NonCriticalWOOverdueCount,
                    PlannedMaintenance.NonCriticalWOPriorOverdueCount
                };
                // Sample inventory order counts; the critical and non-critical work-order division
                // lists above are built from the PlannedMaintenance sample.
                InventoryManager = new InventoryManagerViewModel(
                    new EvraTo.Contracts.Custom.VesselDashboard.InventoryManager()
                    {
                        OrderDeliveryOnTheWayCount = 12,
                        OrderedCount = 11,
                        OrderInProcessCount = 25,
                        RequestedInformationCount = 3,
                        
                    }, NavigationContext.DesignContext());

                // Sample work-and-rest alert and submission counts.
                WorkAndRest = new WorkAndRestViewModel(
                    new Model.Marine.VesselDashboard.WorkAndRest()
                    {
                        AlertCount = 3,
                        NotSubmittedCount = 5,
                        UnsyncedCount = 2,
                        SignOffLapsedCount = 4
                    }, NavigationContext.DesignContext());

                // Sample voyage report covering remaining-on-board quantities, route, speeds,
                // consumption, engine counts, distance (50 of 100) and port-event dates.
                VoyageReporting = new VoyageReportingViewModel(new Model.Marine.VesselDashboard.VoyageReporting()
                {
                    POS_ID = "POS00001",
                    FORob = voyageDem,
                    LSFORob = voyageLsfoRob,
                    DORob = voyageFoR44Cst,
                    DomesticFWRob = voyageDoRob,
                    TechnicalFWRob = voyageLsgoR60Cst,
                    SludgeRob = voyageLubOilCar30,
                    FromPortName = "East  Johor Board",
                    FromCntCode = "SGP",
                    FromDate = DateTime.Now.Date,
                    ToPortName = "Fisherrow/Musselburgh",
                    ToCntCode = "GRB",
                    ToDate = DateTime.Now.AddMonths(5),
                    CharterSpeed = Convert.ToDecimal(12.44),
                    AvgSpeed = Convert.ToDecimal(10.44),
                    FOConsumption = voyageLubOilCylindercAT40,
                    DOConsumption = voyageLubOilCylindercAT40,
                    CharterestFoCons = Convert.ToDecimal(10.44),
                    MECount = 5,
                    DGCount = 3,
                    TGCount = 0,
                    FWGCount = 2,
                    TotalDistance = 100,
                    DistanceTravelled = 50,
                    EospDate = DateTime.Now.AddDays(-26),
                    UnBerthDate = DateTime.Now.AddDays(-30),
                    BerthDate = DateTime.Now.AddDays(-50),
                    FaopDate = DateTime.Now.AddDays(-42),
                    PLA_ID = "PO",
                    ActivityName = "BUNKER PORT",

                }, NavigationContext.DesignContext());

                // Emission values are set through the initializer after the view model is created.
                EnvironmentalManager = new EnvironmentalManagerViewModel(
                    NavigationContext.DesignContext())
                {
                    Co2EmissionValue = 57,
                    NoEmissionValue = 3,
                    PmEmissionValue = 2,
                    SoxEmissionValue = 1,
                };

                #region "Certificate Status Stats"

                // The certificate counts are computed getters without setters. After the sample
                // statistics are added, each is announced so a bound view re-reads it: overdue 9,
                // due within 90 days 6, survey range 4, unsynced 0.
                RaisePropertyChanged(() => TotalCertificateCount);
                RaisePropertyChanged(() => OverDueCertificateCount);
                RaisePropertyChanged(() => ExpiringInThirtyDaysCertificateCount);
                RaisePropertyChanged(() => WithinSurveyRangeCertificateCount);
                RaisePropertyChanged(() => UnSyncedCertificateCount);

                #endregion

                // Access flags are set on their fields without notification. This works here
                // because design data is ready before the designer binds, and it makes the vessel
                // detail and voyage parts visible.
                _isVesselDetailAccess = true;

                // Only these two access flags are turned on for the design view; all other access
                // flags stay false.
                _isVoyageAccess = true;
            }
        }
        #endregion
    }
}
