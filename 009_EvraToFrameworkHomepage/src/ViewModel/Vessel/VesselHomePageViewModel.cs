/*
 * Holds the bindable state for a vessel home page: dashboard data for each module (environmental
 * logbook sections, maintenance, inventory, defects, certificates, drills, voyage reporting and
 * more), header texts, alert counts, per-module access flags and command fields. Each settable
 * property stores its value in a private backing field through the base class's Set, passing a
 * lambda that names the property so the change can be reported under that name. Four read-only
 * properties are computed on each read: IsPendingCountsButtonVisible,
 * PendingCountsConsiderationText, PreviousMonth and TotalCertificateCount. They have no backing
 * field, so a change to their inputs is not reported under their names by any code in this part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel {
    public partial class VesselHomePageViewModel:BaseViewModel {
        /// <summary>
        /// Plain field with no property wrapper, so assigning it reports nothing to bindings.
        /// </summary>
        private bool futurePortCallExists;

        #region Properties

        /// <summary>
        /// Same pattern as every settable property below: the getter returns the backing field and
        /// the setter hands the field by ref to Set together with a lambda naming this property.
        /// </summary>
        public string ActivationMessage {
            get => _activationMessage;
            set => Set(() => ActivationMessage,ref _activationMessage, value);
        }
        /// <summary>
        /// Nullable, so a binding can see a third state besides true and false.
        /// </summary>
        public bool? IsElectronicLogbookActivated {
            get => _isElectronicLogbookActivated;
            set => Set(() => IsElectronicLogbookActivated,ref _isElectronicLogbookActivated, value);
        }
        /// <summary>
        /// Header strings are held apart from the EnvironmentLandingPageDetails objects below, so a
        /// header can be replaced without touching its section's data.
        /// </summary>
        public string OrbPartAHeaderText {
            get => _orbPartAHeaderText;
            set => Set(() => OrbPartAHeaderText,ref _orbPartAHeaderText, value);
        }
        public string OrbPartBHeaderText {
            get => _orbPartBHeaderText;
            set => Set(() => OrbPartBHeaderText,ref _orbPartBHeaderText, value);
        }
        public string GarbageHeaderText {
            get => _garbageHeaderText;
            set => Set(() => GarbageHeaderText,ref _garbageHeaderText, value);
        }

        public string SewageHeaderText {
            get => _sewageHeaderText;
            set => Set(() => SewageHeaderText,ref _sewageHeaderText, value);
        }
        public string OzoneAnnexIIHeaderText {
            get => _ozoneAnnexIIHeaderText;
            set => Set(() => OzoneAnnexIIHeaderText, ref _ozoneAnnexIIHeaderText, value);
        }
        public string OzoneAnnexIIIHeaderText {
            get => _ozoneAnnexIIIHeaderText;
            set => Set(() => OzoneAnnexIIIHeaderText, ref _ozoneAnnexIIIHeaderText, value);
        }
        /// <summary>
        /// Exposed as WaterBallastHeaderText but stored in _waterBallstHeaderText; both names must
        /// stay matched in the getter and the setter.
        /// </summary>
        public string WaterBallastHeaderText {
            get => _waterBallstHeaderText;
            set => Set(() => WaterBallastHeaderText, ref _waterBallstHeaderText,value);
        }

        public string ActivationDescription {
            get => _activationDescription;
            set => Set(() => ActivationDescription,ref _activationDescription, value);
        }
        /// <summary>
        /// Each of these six section properties holds one EnvironmentLandingPageDetails object;
        /// replacing the whole object is reported, while changes made inside an existing object are
        /// not reported through this property.
        /// </summary>
        public EnvironmentLandingPageDetails ORBPartA {
            get => _orbPartA;
            set => Set(() => ORBPartA,ref _orbPartA, value);
        }
        public EnvironmentLandingPageDetails ORBPartB {
            get => _orbPartB;
            set => Set(() => ORBPartB,ref _orbPartB, value);
        }
        public EnvironmentLandingPageDetails Garbage {
            get => _garbage;
            set => Set(() => Garbage,ref _garbage, value);
        }
        public EnvironmentLandingPageDetails Sewage {
            get => _sewage;
            set => Set(() => Sewage, ref _sewage, value);
        }
        public EnvironmentLandingPageDetails ODSAnnexII {
            get => _odsAnnexII;
            set => Set(() => ODSAnnexII, ref _odsAnnexII, value);
        }
        public EnvironmentLandingPageDetails ODSAnnexIII {
            get => _odsAnnexIII;
            set => Set(() => ODSAnnexIII, ref _odsAnnexIII, value);
        }
        public VesselDischargeResponseViewModel VesselDashboardEnvLogbookDetails {
            get => _vesselDashboardEnvLogbookDetails;
            set => Set(()=> VesselDashboardEnvLogbookDetails,ref _vesselDashboardEnvLogbookDetails, value);
        }
        /// <summary>
        /// Two independent flags; nothing in this part keeps them consistent with each other or
        /// with futurePortCallExists.
        /// </summary>
        public bool SetNoFuturePortCallAlert {
            get => _setNoFuturePortCallAlert;
            set => Set(() =>SetNoFuturePortCallAlert,ref _setNoFuturePortCallAlert, value);
        }
        public bool ShowFuturePortCall {
            get => _showFuturePortCall;
            set => Set(() => ShowFuturePortCall, ref _showFuturePortCall,value);
        }

        /// <summary>
        /// PendingAlertCount and AlertCounts are stored separately, and only AlertCounts drives the
        /// visibility of the pending counts button.
        /// </summary>
        public int PendingAlertCount {
            get => _pendingAlertCount;
            set => Set(() => PendingAlertCount, ref _pendingAlertCount, value);
        }

        public int AlertCounts {
            get => _alertCounts;
            set => Set(() => AlertCounts, ref _alertCounts, value);
        }

        /// <summary>
        /// Computed from AlertCounts on every read, e.g. 0 gives false and 3 gives true; a negative
        /// count also gives false.
        /// </summary>
        public bool IsPendingCountsButtonVisible {
            get => AlertCounts > 0;
        }

        
        /// <summary>
        /// Reads PendingAcknowledgementMaxInDays from the global settings on every get, so a
        /// setting of 14 yields "Considering Port Calls in the next 14 days."
        /// </summary>
        public string PendingCountsConsiderationText => $"Considering Port Calls in the next {VMService.ModuleService.GlobalSettings.PendingAcknowledgementMaxInDays} days.";
        public VesselDashboardLandingFormResponseViewModel LandingFormCounts {
            get => _landingFormCounts;
            set => Set(()=> LandingFormCounts, ref _landingFormCounts ,value);
        }

        public VesselDashboardMOCResponseViewModel MocDetailsCount {
            get => _mocDetailsCount;
            set => Set(() =>MocDetailsCount,ref _mocDetailsCount , value);
        }

        public VesselDashboardEngineLogbookResponseViewModel EngineLogbookCounts {
            get => _engineLogbookCounts;
            set => Set(() => EngineLogbookCounts, ref _engineLogbookCounts, value);
        }

        public DrillCampaignStatisticsCollectionViewModel DrillCampaignStatistics {
            get => _drillCampaignStatistics;
            set => Set(()=> DrillCampaignStatistics,ref _drillCampaignStatistics, value);
        }

        /// <summary>
        /// List&lt;int?&gt; raises no collection events, so adding to or removing from the current
        /// list goes unseen by bindings; only assigning a new list through the setter is reported.
        /// </summary>
        public List<int?> CriticalWODivision {
            get => _citicalWODivision;
            set => Set(() => CriticalWODivision,ref _citicalWODivision, value);
        }

        public List<int?> NonCriticalWODivision {
            get => _nonCriticalWODivision;
            set => Set(() => NonCriticalWODivision,ref _nonCriticalWODivision, value);
        }
        public VesselPreviewViewModel VesselHeaderDetail {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail,ref _vesselHeaderDetail, value);
        }

        public PlannedMaintenanceViewModel PlannedMaintenance {
            get => _plannedMaintenance;
            set => Set(() => PlannedMaintenance, ref _plannedMaintenance, value);
        }

        public InventoryManagerViewModel InventoryManager {
            get => _inventoryManager;
            set => Set(() => InventoryManager, ref _inventoryManager, value);
        }

        public DefectManagerTypeCollectionViewModel DefectManager {
            get => _defectManager;
            set => Set(() => DefectManager, ref _defectManager, value);
        }

        /// <summary>
        /// TotalCertificateCount is derived from this collection; assigning a new collection
        /// reports only this property's name.
        /// </summary>
        public SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>
            CertificateSummaryStatistics {
                get => _certificateSummaryStatistics;
                set => Set(()=>CertificateSummaryStatistics,ref _certificateSummaryStatistics,value);
            }

        public WorkAndRestViewModel WorkAndRest {
            get => _workAndRest;
            set => Set(() => WorkAndRest, ref _workAndRest, value);
        }

        public JobSafetyAnalysisViewModel JobSafetyAnalysis {
            get => _jobSafetyAnalysis;
            set => Set(() => JobSafetyAnalysis, ref _jobSafetyAnalysis, value);
        }

        public ManagementOfChangeViewModel ManagementOfChange {
            get => _managementOfChange;
            set => Set(() => ManagementOfChange, ref _managementOfChange, value);
        }

        public EnvironmentalManagerViewModel EnvironmentalManager {
            get => _environmentalManager;
            set => Set(() => EnvironmentalManager,  ref _environmentalManager, value);
        }

        public DashboardInspectionSummaryViewModel VesselInspectionFindingsSummaries {
            get => _vesselInspectionFindingsSummaries;
            set => Set(() => VesselInspectionFindingsSummaries, ref _vesselInspectionFindingsSummaries, value);
        }

        public VoyageReportingViewModel VoyageReporting {
            get => _voyageReporting;
            set => Set(() => VoyageReporting,ref _voyageReporting, value);
        }

        /// <summary>
        /// A single summary item kept separately from CertificateSummaryStatistics; nothing here
        /// links the two.
        /// </summary>
        public VesselCertificateSummaryStatResponseViewModel CertificateSummaryStat {
            get => _certificateSummaryStat;
            set => Set(() => CertificateSummaryStat, ref _certificateSummaryStat, value);
        }

        public DashboardHazzocSummaryViewModel HazzocSummary {
            get => _hazzocSummary;
            set => Set(() => HazzocSummary, ref _hazzocSummary, value);
        }

        /// <summary>
        /// Evaluated against local time on each read; AddMonths clamps the day, so on the 31st of a
        /// month whose previous month has 30 days the result falls on the 30th.
        /// </summary>
        public DateTime PreviousMonth {
            get => DateTime.Now.AddMonths(-1);
        }
        /// <summary>
        /// Returns 0 when the collection is null, when no entry matches, or when the matching count
        /// is null.
        /// </summary>
        public int TotalCertificateCount
        {
            get
            {
                if (CertificateSummaryStatistics == null)
                {
                    return 0;
                }
                else
                {
                    // Skips entries whose Entity is null and takes the first one marked Current;
                    // for entries [null Entity], [another statistic, 2], [Current, 5] the result
                    // is 5, and if two Current entries exist the earlier one wins.
                    return CertificateSummaryStatistics.Where(x => x.Entity != null && x.Entity.Statistic == VesselCertificateStatistic.Current)?.FirstOrDefault()?.CertificateCount ?? 0;
                }
            }
        }

        /// <summary>
        /// Per-module access flags stored as plain fields with no properties in this part, so
        /// changing one reports nothing to bindings.
        /// </summary>
        private bool _isPlannedMaintenanceAccess;
        private bool _isWorkBasketAccess;
        private bool _isSpareAccess;
        private bool _isRequisitionAndInventoryAccess;
        private bool _isDefectManagerAccess;
        private bool _isPerformanceManagementAccess;
        private bool _isWorkAndRestAccess;
        private bool _isVesselDetailAccess;
        private bool _isVoyageAccess;
        private bool _isCertificateAccess;
        private bool _isJobSafetyAnalysisAccess;
        private bool _isEnvironmentManagerAccess;
        private bool _isInspectionManagerAccess;
        private bool _isDrillAccess;
        private bool _isHazoccAccess;
        private bool _isEngineLogBookAccess;
        private bool _isMOCAccess;
        private bool _isLandingFormAccess;

        #endregion
        #region Commands

        /// <summary>
        /// Command backing fields; the generic ones pass a typed parameter (an activity delay or a
        /// bad weather detail) to their handler, while the rest take no parameter.
        /// </summary>
        private RelayCommand<VoyageActivityDelayViewModel> _offHireDataClickCommand;

        private RelayCommand<BreaksAndBadWeatherDetailViewModel> _badWeatherDataClickCommand;

        /// <summary>
        /// The navigation commands declared from here on take no parameter; only the field is
        /// declared here, and nothing in this part assigns it.
        /// </summary>
        private RelayCommand _navigateToWorkBasketCommand;

        private RelayCommand _navigateToOrderListingCommand;

        private RelayCommand _vesselDefectManagerCommand;

        private RelayCommand _navigateToVesselCertificateCommand;

        #endregion
        #region Variables

        /// <summary>
        /// Lookup lists for logbook status colours and logbook types, held privately with no
        /// bindable wrapper here.
        /// </summary>
        private List<EnvironmentalManagerAttributeLookup> _logbookStatusColorList;
        private List<EnvironmentalManagerAttributeLookup> _logbookTypeList;
        /// <summary>
        /// Working state for the page: the selected menu item, a work basket request and the vessel
        /// id string, none of them exposed as properties in this part.
        /// </summary>
        private UserMenuItem _selectedVessel;
        private WorkBasketDetailRequest _request;
        private string _vesselId;

        /// <summary>
        /// Vessel attributes and a digital verification detail, kept as private fields with no
        /// change notification.
        /// </summary>
        private List<VesselSpecificAttribute> _vesselAttributes;
        private VoyageDigitalVerificationDetail _verificationResponseEntity;

        /// <summary>
        /// Plain flags with no property wrappers in this part, unlike the backing fields that
        /// follow.
        /// </summary>
        private bool _showPendingVesselVerification;
        private bool _hidePendingPortCallPopUp;
        private string _activationMessage;
        private bool? _isElectronicLogbookActivated;
        private string _orbPartAHeaderText;
        private string _orbPartBHeaderText;
        private string _garbageHeaderText;
        private string _sewageHeaderText;
        private string _ozoneAnnexIIHeaderText;
        private string _ozoneAnnexIIIHeaderText;
        private string _waterBallstHeaderText;
        private string _activationDescription;
        private EnvironmentLandingPageDetails _orbPartA;
        private EnvironmentLandingPageDetails _orbPartB;
        private EnvironmentLandingPageDetails _garbage;
        private EnvironmentLandingPageDetails _sewage;
        private EnvironmentLandingPageDetails _odsAnnexII;
        private EnvironmentLandingPageDetails _odsAnnexIII;
        /// <summary>
        /// The backing fields from here to the end of the region pair one to one with the
        /// properties above, and each is only written through Set in those setters.
        /// </summary>
        private VesselDischargeResponseViewModel _vesselDashboardEnvLogbookDetails;
        private bool _setNoFuturePortCallAlert;
        private bool _showFuturePortCall;
        private int _pendingAlertCount;
        private int _alertCounts;

        private VesselDashboardLandingFormResponseViewModel _landingFormCounts;
        private VesselDashboardMOCResponseViewModel _mocDetailsCount;
        private VesselDashboardEngineLogbookResponseViewModel _engineLogbookCounts;

        private DrillCampaignStatisticsCollectionViewModel _drillCampaignStatistics;
        /// <summary>
        /// Backing field for CriticalWODivision; the property name must stay exactly as used in the
        /// Set lambda.
        /// </summary>
        private List<int?> _citicalWODivision;
        private List<int?> _nonCriticalWODivision;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private PlannedMaintenanceViewModel _plannedMaintenance;
        private InventoryManagerViewModel _inventoryManager;
        private DefectManagerTypeCollectionViewModel _defectManager;
        /// <summary>
        /// Backing field read by TotalCertificateCount through the CertificateSummaryStatistics
        /// getter.
        /// </summary>
        private SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel> _certificateSummaryStatistics;
        private WorkAndRestViewModel _workAndRest;
        private JobSafetyAnalysisViewModel _jobSafetyAnalysis;
        private ManagementOfChangeViewModel _managementOfChange;
        private EnvironmentalManagerViewModel _environmentalManager;
        private DashboardInspectionSummaryViewModel _vesselInspectionFindingsSummaries;
        private VoyageReportingViewModel _voyageReporting;
        private VesselCertificateSummaryStatResponseViewModel _certificateSummaryStat;
        /// <summary>
        /// Last backing field, paired with HazzocSummary above.
        /// </summary>
        private DashboardHazzocSummaryViewModel _hazzocSummary;

        #endregion
    }
}
