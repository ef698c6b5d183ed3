/*
 * Drives the dialog that adds, views or edits a vessel's port call or location activity.
 * RefreshAsync reads a VoyageListParameter and builds the charterer, port, voyage and agent
 * lookups. It then loads reference lists and vessel attributes in parallel, and finally loads or
 * creates the PortCallLocationDetailViewModel that the other members read and write. Lookup
 * callbacks copy each selection into that detail, and a port or date change re-fetches the port's
 * alerts, which set the priority KPI and its tooltip. Save validates the dialog, blocks a
 * duplicate new port call and saves the detail; when the detail's SaveExecuted event reports
 * success, the drydock link is saved and the dialog closes. Most fetches share the base class's
 * current cancellation token, while the default-agent fetch uses its own.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CompanyMaintainer;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    /// <summary>
    /// Only the design-time constructor fills data on construction. At runtime every lookup, list
    /// and the detail itself is created in RefreshAsync, so members read before that call see
    /// nulls.
    /// </summary>
    public class AddEditPortCallLocationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Colour state of the port alert indicator, set by SetAlertPriorityStatus from the
        /// selected port's priority id.
        /// </summary>
        public KPI PortAlertStatusKPI { get => _portAlertStatusKPI; set => Set(() => PortAlertStatusKPI, ref _portAlertStatusKPI, value); }
        /// <summary>
        /// Label for the alert indicator. It keeps its last value when the priority id matches none
        /// of the four priorities that SetAlertPriorityStatus checks.
        /// </summary>
        public string PortAlertStatusTooltip { get => _portAlertStatusTooltip; set => Set(() => PortAlertStatusTooltip, ref _portAlertStatusTooltip, value); }
        /// <summary>
        /// Not stored. GetMappedAlertsToSelectedPort raises its change notification after each
        /// alert fetch, so bindings re-read it.
        /// </summary>
        public bool HasPortAlert
        {
            get
            {
                // True only when alerts are shown, an ETA (PosDate1) exists, the acknowledgement
                // start date is known, and the ETA is strictly later. An ETA one day after the
                // start date gives true; an ETA equal to it gives false.
                if (ShowAlertIndication && PortCallLocationDetail?.PosDate1 != null && PortCallLocationDetail.PosDate1 != null && this._alertAcknowledgementStartDate.HasValue && this._alertAcknowledgementStartDate.HasValue && PortCallLocationDetail.PosDate1 > this._alertAcknowledgementStartDate)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Turns the selected port entity's PriorityId into the KPI and tooltip. It does nothing
        /// without a selected port or with a blank id. It runs after
        /// SetMaxAlertPriorityAndVisibility, which writes the highest alert priority into that same
        /// entity field.
        /// </summary>
        private void SetAlertPriorityStatus()
        {
            if (PortLocationLookupControl != null &&
                PortLocationLookupControl.SelectedItem != null && PortLocationLookupControl.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(PortLocationLookupControl.SelectedItem.Entity.PriorityId))
            {
                var priorityId = PortLocationLookupControl.SelectedItem.Entity.PriorityId;
                // Routine and Important give KPI.Active, while Urgent and ImmediateAction give
                // KPI.Inactive. Each case also sets its own tooltip text.
                if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Routine))
                {
                    PortAlertStatusKPI = KPI.Active;
                    PortAlertStatusTooltip = "Low-Routine";
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Important))
                {
                    PortAlertStatusKPI = KPI.Active;
                    PortAlertStatusTooltip = "Medium-Important";
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.Urgent))
                {
                    PortAlertStatusKPI = KPI.Inactive;
                    PortAlertStatusTooltip = "High-Urgent";
                }
                else if (priorityId == EnumsHelper.GetKeyValue(AlertPriority.ImmediateAction))
                {
                    PortAlertStatusKPI = KPI.Inactive;
                    PortAlertStatusTooltip = "Critical-Immediate Action";
                }
            }
        }
        /// <summary>
        /// Display text of the loaded port, set in GetPortCallDetail from the port name with its
        /// country code.
        /// </summary>
        public string SelectedPortLocation
        {
            get { return _selectedPortLocation; }
            set { Set(() => SelectedPortLocation, ref _selectedPortLocation, value); }
        }
        /// <summary>
        /// Trade types allowed for the vessel. Its count decides the default PosTrade (filled only
        /// when there is exactly one) and whether the trade may be changed (more than one is
        /// needed).
        /// </summary>
        public List<Lookup> TradeList
        {
            get { return _tradeList; }
            set { Set(() => TradeList, ref _tradeList, value); }
        }
        /// <summary>
        /// Activity types whose Type is "Port", appended by GetPosAvtivityType to the collection
        /// that RefreshAsync creates.
        /// </summary>
        public SpecialisedObservableCollection<PosActivityType> ActivityTypeList
        {
            get { return _activityTypeList; }
            set { Set(() => ActivityTypeList, ref _activityTypeList, value); }
        }
        /// <summary>
        /// Activity statuses built from the status lookup. Each item reports selection changes to
        /// onSelectedStatusChanged, which copies the chosen id into the detail.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> StatusList
        {
            get { return _stausList; }
            set { Set(() => StatusList, ref _stausList, value); }
        }

        /// <summary>
        /// Agents of the port call. Additions and removals re-evaluate the commands through the
        /// handlers wired in RefreshAsync.
        /// </summary>
        public AgentDetailCollectionViewModel AgentDetails
        {
            get { return _agentDetails; }
            set { Set(() => AgentDetails, ref _agentDetails, value); }
        }

        public CharterLookupViewModel ChartererLookupControl
        {
            get { return _chartererLookupControl; }
            set { Set(() => ChartererLookupControl, ref _chartererLookupControl, value); }
        }

        /// <summary>
        /// The record being added or edited. Lookup callbacks, sea passage defaults and the
        /// previous-activity copy all write into it, and Save sends its Entity.
        /// </summary>
        public PortCallLocationDetailViewModel PortCallLocationDetail
        {
            get { return _portCallLocationDetail; }
            set { Set(() => PortCallLocationDetail, ref _portCallLocationDetail, value); }
        }

        /// <summary>
        /// Location types (entries whose Type is "Type"). GetPortCallDetail selects the Port entry
        /// by default for new records.
        /// </summary>
        public SpecialisedObservableCollection<PosActivityType> PortCallLocTypeList
        {
            get { return _portCallLocTypeList; }
            set { Set(() => PortCallLocTypeList, ref _portCallLocTypeList, value); }
        }

        /// <summary>
        /// Changing the location type replaces the port lookup, because the lookup is filtered by
        /// location type through PlaIdLocationType.
        /// </summary>
        public PosActivityType PortCallLocTypeSelectedItem
        {
            get { return _portCallLocTypeSelectedItem; }
            set
            {
                // Set returns true only when the value really changes, so selecting the same item
                // again leaves the port untouched.
                if (Set(() => PortCallLocTypeSelectedItem, ref _portCallLocTypeSelectedItem, value))
                {
                    if (PortLocationLookupControl != null)
                    {
                        // During loading isLoaded is false, so the default type chosen in
                        // GetPortCallDetail does not wipe a port that was just set. After loading,
                        // a type change clears the port.
                        if (PortCallLocationDetail != null && this.isLoaded)
                        {
                            PortCallLocationDetail.PortId = null;
                        }
                        // The old lookup is cleaned up and a fresh one is wired to the same
                        // selection callback. The previous port selection is therefore dropped
                        // along with it.
                        PortLocationLookupControl.Cleanup();

                        PortLocationLookupControl = null;
                        PortLocationLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, this.PortLocationLookupSelectedItemChanged);
                    }
                    if (PortCallLocTypeSelectedItem != null && PortLocationLookupControl != null)
                    {
                        // Filters the new lookup to the chosen location type's id.
                        PortLocationLookupControl.PlaIdLocationType = PortCallLocTypeSelectedItem.Id;
                    }
                }
            }
        }

        public PortLookupControlViewModel PortLocationLookupControl
        {
            get { return _portLocationLookupControl; }
            set { Set(() => PortLocationLookupControl, ref _portLocationLookupControl, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// True when the vessel's generic type is offshore, computed in GetVesselDetail.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        public VoyageLookupControlViewModel VoyageLookupControl
        {
            get { return _voyageLookupControl; }
            set { Set(() => VoyageLookupControl, ref _voyageLookupControl, value); }
        }

        /// <summary>
        /// Navigation input from RefreshAsync. It supplies the ids, the edit and view flags, and
        /// the optional sea passage defaults.
        /// </summary>
        public VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        /// <summary>
        /// Editable only when CanEditView is set and more than one trade type exists.
        /// </summary>
        public bool CanModifyTradeType
        {
            get { return _canModifyTradeType; }
            set { Set(() => CanModifyTradeType, ref _canModifyTradeType, value); }
        }

        /// <summary>
        /// Set by CheckEventsAgainstActivity. The status is editable only when CanEditView is set
        /// and no event is recorded against the activity.
        /// </summary>
        public bool CanModityActivityStatus
        {
            get { return _canModifyActivityStatus; }
            set { Set(() => CanModityActivityStatus, ref _canModifyActivityStatus, value); }
        }

        /// <summary>
        /// Whether ETA and ETC dates are required. It comes from vessel attributes or the global
        /// lookup, is turned off in view mode, and is copied into the detail when the detail is
        /// created.
        /// </summary>
        public bool IsMandatoryEtaEtc
        {
            get { return _isMandatoryEtaEtc; }
            set { Set(() => IsMandatoryEtaEtc, ref _isMandatoryEtaEtc, value); }
        }

        /// <summary>
        /// Drydock linked to this port call. It is required for activity type "DD", and its From
        /// and To dates bound the ETA and ETS in Validate.
        /// </summary>
        public VesselDryDockIwsdetailViewModel SelectedSurveyService
        {
            get { return _selectedSurveyService; }
            set { Set(() => SelectedSurveyService, ref _selectedSurveyService, value); }
        }

        /// <summary>
        /// Yard company of the selected drydock, fetched once on demand by GetComapanyInfo.
        /// </summary>
        public CompanyResponse CompanyInfo
        {
            get { return _companyInfo; }
            set { Set(() => CompanyInfo, ref _companyInfo, value); }
        }

        /// <summary>
        /// Alerts mapped to the selected port within the ETA to ETS window. It is null when no port
        /// or no date is set.
        /// </summary>
        public List<PortAlertDetail> SelectedPortAlertList
        {
            get { return _selectedPortAlertList; }
            set { Set(() => SelectedPortAlertList, ref _selectedPortAlertList, value); }
        }
        /// <summary>
        /// True only when at least one fetched alert has a non-blank priority id.
        /// </summary>
        public bool ShowAlertIndication
        {
            get { return _showAlertIndication; }
            set { Set(() => ShowAlertIndication, ref _showAlertIndication, value); }
        }

        /// <summary>
        /// Created lazily. RaiseCommandChanges only re-evaluates it once it exists.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Opens the port services dialog in view mode for the selected port.
        /// </summary>
        public RelayCommand OpenPortServicesCommand
        {
            get { return _openPortServicesCommand ?? (_openPortServicesCommand = new RelayCommand(OpenPortServices, CanOpenPortServices)); }
        }

        public RelayCommand LinkSurveyAndServicesCommand
        {
            get { return _linkSurveyAndServicesCommand ?? (_linkSurveyAndServicesCommand = new RelayCommand(LinkSurveyAndServices, CanLinkSurveyAndServices)); }
        }

        /// <summary>
        /// Loads the drydock yard's company details, only if they have not been loaded yet.
        /// </summary>
        public RelayCommand GetComapanyInfoCommand
        {
            get { return _getComapanyInfoCommand ?? (_getComapanyInfoCommand = new RelayCommand(GetComapanyInfo)); }
        }

        #region Constructors
        /// <summary>
        /// Parameterless so the designer can build it. In design mode it hooks a design context and
        /// fills sample data.
        /// </summary>
        public AddEditPortCallLocationViewModel() : base(icon: new ResourceIcon("AccountMaintenanceGeometry"))
        {
            if (this.IsInDesignMode)
            {
                this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                GetDesignTimeData();
            }
        }
        #endregion

        #region Lifecycle Methods
        /// <summary>
        /// Validates the current instance
        /// </summary>
        public override bool Validate()
        {
            // Every agent and the detail are validated even after an earlier failure, because each
            // call is on the left of &&. This lets all validation messages show at once.
            bool valid = true;

            if (AgentDetails != null)
            {
                AgentDetails.ToList().ForEach(x =>
                {
                    // Writing valid && x.Validate() would skip the remaining agents once one has
                    // failed.
                    valid = x.Validate() && valid;
                });
            }

            if (_portCallLocationDetail != null)
            {
                valid = _portCallLocationDetail.Validate() && valid;
            }

            // Activity type "DD" needs a linked drydock, and a warning dialog says so when none is
            // chosen.
            if (_portCallLocationDetail != null && !string.IsNullOrWhiteSpace(_portCallLocationDetail.ActivityType) && _portCallLocationDetail.ActivityType == "DD")
            {
                if (this.SelectedSurveyService == null)
                {
                    valid = false;

                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Planned Drydock is mandatory");
                }
            }

            // The ETA (PosDate1) and ETS (PosDate4) must fall inside the drydock's From to To
            // range, with both ends inclusive. Each broken bound raises its own warning. For
            // example, a range of days 10 to 20 rejects an ETA on day 9 and an ETS on day 21.
            if (_portCallLocationDetail != null && this.SelectedSurveyService != null)
            {
                if (_portCallLocationDetail.PosDate1 != null && this._selectedSurveyService.VdiFromDate != null && this._portCallLocationDetail.PosDate1 < this._selectedSurveyService.VdiFromDate)
                {
                    valid = false;
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "ETA Date cannot be less than planned drydock From Date.");
                }
                if (_portCallLocationDetail.PosDate1 != null && this._selectedSurveyService.VdiToDate != null && this._portCallLocationDetail.PosDate1 > this._selectedSurveyService.VdiToDate)
                {
                    valid = false;
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "ETA Date cannot be greater than planned drydock To Date.");
                }

                if (_portCallLocationDetail.PosDate4 != null && this._selectedSurveyService.VdiFromDate != null && this._portCallLocationDetail.PosDate4 < this._selectedSurveyService.VdiFromDate)
                {
                    valid = false;
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "ETS Date cannot be less than planned drydock From Date.");
                }
                if (_portCallLocationDetail.PosDate4 != null && this._selectedSurveyService.VdiToDate != null && this._portCallLocationDetail.PosDate4 > this._selectedSurveyService.VdiToDate)
                {
                    valid = false;
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "ETS Date cannot be greater than planned drydock To Date.");
                }
            }

            // The base rules are checked last and also decide the result.
            return base.Validate() && valid;
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Keeps the location type setter from clearing the port while data is being filled in.
            // It is reset to true at the end, even when no parameter was given.
            this.isLoaded = false;
            this.Parameter = parameter as VoyageListParameter;

            // A missing or wrongly typed parameter leaves the dialog empty, with no lookups and no
            // detail.
            if (this.Parameter != null)
            {
                _posId = Parameter.PosId;
                _vesselId = Parameter.VesselId;
                _seaPassageParameters = Parameter.PortCallParameter as SeaPassagePortCallParameters;
                _isFromConfirmPortCall = Parameter.IsFromConfirmPortCall;
                // Runs after _posId is set, because the title depends on whether an id exists.
                SetDialogueTitle();
                this.ChartererLookupControl = new CharterLookupViewModel(this.NavigationContext, this.ChartererSelectedItemChanged, this._vesselId, null, false);
                this.PortLocationLookupControl = new PortLookupControlViewModel(this.NavigationContext, null, null, this.PortLocationLookupSelectedItemChanged);
                // The voyage lookup is limited to this vessel, and its callback copies the
                // selected voyage id into the detail.
                this.VoyageLookupControl = new VoyageLookupControlViewModel(this.NavigationContext, true, false, this.SelectetalteFenChanged) { VesselId = _vesselId };
                // Each agent change calls back RaiseCommandChanges so Save's enabled state follows
                // agent edits.
                AgentDetails = new AgentDetailCollectionViewModel(this.NavigationContext, this.RaiseCommandChanges);
                AgentDetails.CollectionRangeChanged += AgentDetailsCollectionRangeChanged;
                AgentDetails.CollectionChanged += AgentDetailsCollectionChanged;
                ActivityTypeList = new SpecialisedObservableCollection<PosActivityType>();
                PortCallLocTypeList = new SpecialisedObservableCollection<PosActivityType>();
                // Replaces the shared token before the parallel fetches, and all of them run under
                // the new one.
                ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                // These six fetches do not depend on one another. GetPortCallDetail, further down,
                // needs their results: the crew count, trade list, status list, location types and
                // the mandatory flag.
                await Task.WhenAll(SetOnboardCrewCountOfVesselAsync(_vesselId, cancelToken), SetPosTradeTypeForVoyageAsync(_vesselId, cancelToken),
                    GetVesselDetail(), GetPosAvtivityType(cancelToken), GetPosAttributeLookupAsync(cancelToken), GetVesselSpecificAttributesAsync(_vesselId, cancelToken));

                // The global attribute lookup is consulted only when the vessel's own attributes
                // did not make ETA and ETC mandatory. It can switch the flag on but never off.
                if (!_isMandatoryEtaEtc)
                {
                    await GetVesAttributeLookupAsnc(cancelToken);
                }
                // Falls back to the global lookup for the acknowledgement start date when the
                // vessel attributes gave none.
                if (!_alertAcknowledgementStartDate.HasValue || !_alertAcknowledgementStartDate.HasValue)
                {
                    await GetVesAttributeLookupDetails(cancelToken);
                }
                // View mode means an existing record opened without permission to change the
                // activity type. The same condition gives the "View" title, and in that mode ETA
                // and ETC are never mandatory.
                _isViewMode = this.Parameter != null && this.Parameter.CanModifyActivityType == false && !string.IsNullOrWhiteSpace(this._posId);
                if (_isViewMode)
                {
                    IsMandatoryEtaEtc = false;
                }
                // Must run after the reference lists are loaded, because it selects the status and
                // normalises the trade against them.
                await GetPortCallDetail(cancelToken);

                // Runs after the detail exists, so the sea passage ETA, crew and PAX land on it.
                await SetPortCallFromSeaPassage();

                // For example, with CanEditView set, two trade types allow editing and one does
                // not.
                CanModifyTradeType = this.Parameter.CanEditView && _tradeList != null && _tradeList.Count > 1;
                // Only a saved drydock activity loads its existing drydock link. Linking is
                // allowed unless in view mode.
                if (!string.IsNullOrWhiteSpace(_posId) && PortCallLocationDetail != null && !string.IsNullOrWhiteSpace(PortCallLocationDetail.ActivityType) && PortCallLocationDetail.ActivityType == "DD")
                {
                    //If PortActivity is drydock 
                    this.PortCallLocationDetail.IsLinkSurveyService = !this._isViewMode;
                    await this.GetSurveyServiceVesModuleAssociationAsync();
                }
                cancelToken = default(CancellationToken);
            }
            this.isLoaded = true;
        }

        /// <summary>
        /// Skips the save command until it has been created lazily, then lets the base raise its
        /// own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only cleared in Cleanup.
        /// </summary>
        private List<PortAlertDetail> _alerts;
        /// <summary>
        /// Port alerts whose IsAcknowledged flag OnAcknowledged sets, and which
        /// HasUnacknowledgedAlerts checks against the user's rank.
        /// </summary>
        private List<PortAlertDetail> _portAlerts;
        /// <summary>
        /// Acknowledgement entries most recently handed to OnAcknowledged, replaced on each call.
        /// </summary>
        private List<PortAlertAcknowledgementLogRequest> _alertsForSave;
        /// <summary>
        /// Set by Save and cleared by OpenPortServices, so an acknowledgement triggers a new save
        /// only when it follows a save attempt.
        /// </summary>
        private bool _isSaveButtonHit;
        private string _vesselId;
        private string _posId;
        /// <summary>
        /// Previous activity of the chosen voyage, fetched by SetPortDetailByVoyageAsync and copied
        /// into a new record.
        /// </summary>
        private PortCallLocationDetail _previousDetailsForAdd;
        /// <summary>
        /// Onboard crew count, used as the default Crew of a new record.
        /// </summary>
        private int? _crewCount;
        /// <summary>
        /// False while RefreshAsync is loading, which stops the location type setter from clearing
        /// the port.
        /// </summary>
        private bool isLoaded = false;
        private bool _isFromConfirmPortCall;
        private List<string> _alertIdsToSave;
        /// <summary>
        /// Optional defaults passed from a sea passage, applied by SetPortCallFromSeaPassage.
        /// </summary>
        private SeaPassagePortCallParameters _seaPassageParameters;
        /// <summary>
        /// Drydock link loaded from the server. If another drydock replaces it, its VmaId is sent
        /// for deletion.
        /// </summary>
        private VesselDryDockIwsdetailViewModel _alreadyMappedSurveyService;
        /// <summary>
        /// Own token for the default-agent fetch, cancelled by a new port choice and by Cleanup.
        /// </summary>
        private CancellationTokenSource _agentCancellationTokenSource;
        /// <summary>
        /// Alerts count toward HasPortAlert only when the ETA is after this date. It is read from
        /// vessel attributes first, then from the global lookup.
        /// </summary>
        private DateTime? _alertAcknowledgementStartDate;
        private KPI _portAlertStatusKPI;
        private string _portAlertStatusTooltip;
        private string _selectedPortLocation;
        private List<Lookup> _tradeList;
        private SpecialisedObservableCollection<PosActivityType> _activityTypeList;
        private SpecialisedObservableCollection<LookupViewModel> _stausList;
        private AgentDetailCollectionViewModel _agentDetails;
        private CharterLookupViewModel _chartererLookupControl;
        private PortCallLocationDetailViewModel _portCallLocationDetail;
        private SpecialisedObservableCollection<PosActivityType> _portCallLocTypeList;
        private PosActivityType _portCallLocTypeSelectedItem;
        private PortLookupControlViewModel _portLocationLookupControl;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isOffShoreVessel;
        private VoyageLookupControlViewModel _voyageLookupControl;
        private VoyageListParameter _parameter;
        private bool _canModifyTradeType;
        private bool _canModifyActivityStatus;
        private bool _isMandatoryEtaEtc;
        /// <summary>
        /// Set in RefreshAsync. It disables drydock linking and the ETA and ETC requirement.
        /// </summary>
        private bool _isViewMode;
        private VesselDryDockIwsdetailViewModel _selectedSurveyService;
        private CompanyResponse _companyInfo;
        private List<PortAlertDetail> _selectedPortAlertList;
        private bool _showAlertIndication;
        private RelayCommand _saveCommand;
        private RelayCommand _openPortServicesCommand;
        private RelayCommand _linkSurveyAndServicesCommand;
        private RelayCommand _getComapanyInfoCommand;
        /// <summary>
        /// Reads the global fallback for the acknowledgement start date from a single fixed lookup
        /// id. It parses the first entry's VlkName with Convert.ToDateTime.
        /// </summary>
        private async Task GetVesAttributeLookupDetails(CancellationToken token1)
        {
            this.AddIsBusy();

            try
            {
                var vesGlobalAttributes = await this.VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string>
                    {
                        "MRAA00000105"
                    }
                }, token1);

                if (vesGlobalAttributes != null && vesGlobalAttributes.Any())
                {
                    var item = vesGlobalAttributes.FirstOrDefault();
                    // A missing entry or a blank name gives null. Text that Convert.ToDateTime
                    // cannot parse throws, and only cancellation is caught here.
                    this._alertAcknowledgementStartDate = item == null || string.IsNullOrWhiteSpace(item.VlkName) ? (DateTime?)null : Convert.ToDateTime(item.VlkName);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Receives acknowledgement entries. Null or empty input changes nothing.
        /// </summary>
        private async void OnAcknowledged(List<PortAlertAcknowledgementLogRequest> alerts)
        {
            if (alerts != null && alerts.Any())
            {
                if (_alertsForSave != null && _alertsForSave.Any())
                {
                    _alertsForSave = null;
                }
                if (_portAlerts != null && _portAlerts.Any())
                {
                    // Every loaded port alert is marked acknowledged once any acknowledgement
                    // arrives.
                    _portAlerts.ForEach(alert => alert.IsAcknowledged = true);
                }
                _alertsForSave = alerts;
                // Repeats the save only when the user had already pressed Save, so acknowledging
                // from the services dialog alone does not save.
                if (_isSaveButtonHit)
                {
                    Save();
                }
            }
        }

        private bool CanOpenPortServices()
        {
            return true;
        }

        /// <summary>
        /// Clears the save flag first, so acknowledgements made in this dialog do not start a save.
        /// </summary>
        private void OpenPortServices()
        {
            this._isSaveButtonHit = false;
            this.VMService.ModuleNavigationService.Common.NavigateToPortServicesDialog(this.NavigationContext, GetPortServicesDialog(true));
        }

        /// <summary>
        /// Builds the navigation parameters for the port services dialog from the selected port
        /// entity. A nullable flag that is null counts as false.
        /// </summary>
        private Dictionary<string, object> GetPortServicesDialog(bool isViewMode)
        {
            if (PortLocationLookupControl != null && PortLocationLookupControl.SelectedItem != null && PortLocationLookupControl.SelectedItem.Entity != null)
            {
                return new Dictionary<string, object>
                {
                    { "ParentId", this.ID},
                    { "PortId", PortLocationLookupControl.SelectedItem.Entity.PortIdentifier},
                    {"VesselId", _vesselId },
                    {"HasAlertTab", PortLocationLookupControl.SelectedItem.Entity.PortAlertAdded.HasValue && PortLocationLookupControl.SelectedItem.Entity.PortAlertAdded.Value},
                    {"HasCompaniesTab",PortLocationLookupControl.SelectedItem.Entity.CompanyPortMapped.HasValue && PortLocationLookupControl.SelectedItem.Entity.CompanyPortMapped.Value },
                    {"HasAgentTab",PortLocationLookupControl.SelectedItem.Entity.PortAgentMapped.HasValue && PortLocationLookupControl.SelectedItem.Entity.PortAgentMapped.Value },
                    {"HasServiceTab",PortLocationLookupControl.SelectedItem.Entity.PortServiceMapped.HasValue && PortLocationLookupControl.SelectedItem.Entity.PortServiceMapped.Value },
                    {"IsVesselView", this.IsVesselView },
                    {"IsInViewMode", isViewMode },
                    {"IsSPEvent",false},
                    {"IsFromAddEditPortCall",true},
                    {"StartDate",this._portCallLocationDetail?.PosDate1},
                    {"ToDate",this._portCallLocationDetail?.PosDate4}
                };
            }
            // Without a selected port, an empty dictionary is passed.
            return new Dictionary<string, object> { };
        }

        /// <summary>
        /// Adding or removing agents changes whether Save can run.
        /// </summary>
        private void AgentDetailsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        private void AgentDetailsCollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<AgentDetailViewModel> eventOccurred)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// TradeList is nulled first, so a cancelled fetch leaves it null rather than stale from an
        /// earlier vessel.
        /// </summary>
        private async Task SetPosTradeTypeForVoyageAsync(string vesId, CancellationToken token)
        {
            TradeList = null;
            this.AddIsBusy();

            try
            {
                TradeList = await this.VMService.DataService.VesselServiceCoreAPI.GetPosTradeTypeForVoyage(vesId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs after the detail reports a save. Only a true result continues to the link save and
        /// closing.
        /// </summary>
        private void PortCallLocationDetailSaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                // Started without awaiting, because event handlers cannot await.
                var task = SavePortAcknowledgementDetails();
            }
        }

        /// <summary>
        /// Saves the drydock-to-port link. It needs both a selected drydock and a saved PosId. A
        /// drydock without a VmaId gets a new link. A drydock mapped at load time (with a VmaId) is
        /// sent for deletion once another drydock replaces it.
        /// </summary>
        private async Task SaveVesModuleAssociationAsync()
        {
            // Both a drydock with a VdiId and a saved PosId are needed, so on a new record this
            // can run only after the detail's own save has filled PosId.
            if (this.SelectedSurveyService != null && !string.IsNullOrWhiteSpace(this.SelectedSurveyService.VdiId)
                && this.PortCallLocationDetail != null && !string.IsNullOrWhiteSpace(this.PortCallLocationDetail.PosId))
            {
                this.AddIsBusy();
                // Uses a fresh shared token, which replaces the one any earlier fetch was using.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                VesModuleAssociationDetail surveyService = null;
                VesModuleAssociationDetail surveyServiceDeleted = null;
                var request = new VesselModuleAssociationRequest();
                request.SourcePkId = this.SelectedSurveyService.VdiId;
                request.ModuleAssociations = new List<VesModuleAssociationDetail>();
                // A drydock without a VmaId is not linked yet, so a new DrydockToPort link is
                // added.
                if (string.IsNullOrWhiteSpace(this.SelectedSurveyService.VmaId))
                {
                    surveyService = new VesModuleAssociationDetail
                    {
                        VesId = this._vesselId,
                        AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DrydockToPort),
                        RelatedId = this.PortCallLocationDetail.PosId,
                        SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselDryDockIWSDetail),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselOperationalDetail),
                        IsDeleted = false
                    };
                    request.ModuleAssociations.Add(surveyService);
                }
                // Reference comparison: only when the user picked a different drydock object than
                // the one loaded is the old link marked IsDeleted with its VmaId.
                if (this._alreadyMappedSurveyService != null && !string.IsNullOrWhiteSpace(this._alreadyMappedSurveyService.VmaId)
                    && !ReferenceEquals(this._alreadyMappedSurveyService, this.SelectedSurveyService))
                {
                    surveyServiceDeleted = new VesModuleAssociationDetail
                    {
                        VesId = this._vesselId,
                        AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DrydockToPort),
                        RelatedId = this.PortCallLocationDetail.PosId,
                        SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselDryDockIWSDetail),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselOperationalDetail),
                        IsDeleted = true,
                        VmaId = _alreadyMappedSurveyService.VmaId
                    };
                    request.ModuleAssociations.Add(surveyServiceDeleted);
                }
                UpdateResponse<bool> response = null;
                try
                {
                    response = await base.VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The link is saved before dirty state is cleared, so closing happens only after the
        /// request completes.
        /// </summary>
        private async Task SavePortAcknowledgementDetails()
        {
            await this.SaveVesModuleAssociationAsync();

            ClearIsDirty();
            // Sends a null string under the token "RefreshVoyageActivities", so registered
            // listeners can reload the voyage activities.
            Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            this.CloseAfterSave();
        }

        /// <summary>
        /// Sets the title: no PosId means Add, and an existing one means View or Edit by
        /// CanModifyActivityType. Called only when Parameter is set.
        /// </summary>
        private void SetDialogueTitle()
        {
            if (!string.IsNullOrWhiteSpace(_posId))
            {
                if (!Parameter.CanModifyActivityType)
                {
                    Title = "View Port Call/Location";
                    Description = "View Port Call Location to the selected voyage";
                }
                else
                {
                    Title = "Edit Port Call/Location";
                    Description = "Edit Port Call Location to the selected voyage";
                }
            }
            else
            {
                Title = "Add Port Call/Location";
                Description = "Adds a Port Call Location to the selected voyage";
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Save is enabled only while the navigation context is dirty.
        /// </summary>
        private bool CanSave()
        {
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Callback of the port lookup. It copies the port id into the detail, or clears it when
        /// the selection is removed.
        /// </summary>
        private void PortLocationLookupSelectedItemChanged(PortLookupWrapper selectedPort)
        {
            if (PortCallLocationDetail != null)
            {
                if (selectedPort != null && selectedPort.Entity != null)
                {
                    PortCallLocationDetail.PortId = selectedPort.Entity.PortIdentifier;
                }
                else
                {
                    PortCallLocationDetail.PortId = null;
                }

                // The agent fetch has its own token: the alert fetch below and every date change
                // release the shared one. A new port choice cancels it.
                _agentCancellationTokenSource?.Cancel();
                // Default agents are loaded only for a new, unsaved record with a port, so saved
                // agent lists are not replaced.
                if (!string.IsNullOrWhiteSpace(PortCallLocationDetail.PortId) && PortCallLocationDetail.IsNew && string.IsNullOrWhiteSpace(PortCallLocationDetail.PosId))
                {
                    _agentCancellationTokenSource = new CancellationTokenSource();
                    var task = AddDefaultVshipAgentAsync(PortCallLocationDetail.PortId, _agentCancellationTokenSource.Token);
                }
            }
          var task1 = GetMappedAlertsToSelectedPort();
        }

        /// <summary>
        /// Order matters. The fetch sets the list, the max priority is written into the port
        /// entity, the KPI is read from that entity, and finally bindings re-read HasPortAlert.
        /// </summary>
        private async Task GetMappedAlertsToSelectedPort()
        {
            await GetMappedAlertsToSelectedPortAsync();
            SetMaxAlertPriorityAndVisibility();
            SetAlertPriorityStatus();
            RaisePropertyChanged(() => HasPortAlert);
        }

        /// <summary>
        /// Picks the greatest PriorityId by default string comparison; for ids "A" and "B", "B"
        /// wins. Max skips null ids, so if all ids are null no indication is shown.
        /// </summary>
        private void SetMaxAlertPriorityAndVisibility()
        {
            if (SelectedPortAlertList != null && SelectedPortAlertList.Any())
            {
                var highestPriorityId = SelectedPortAlertList.Max(x => x.PriorityId);
                ShowAlertIndication = !string.IsNullOrWhiteSpace(highestPriorityId) ? true : false;
                if (PortLocationLookupControl != null && PortLocationLookupControl.SelectedItem != null && PortLocationLookupControl.SelectedItem.Entity != null)
                {
                    if (!string.IsNullOrWhiteSpace(highestPriorityId))
                    {
                        // Overwrites the port entity's priority so SetAlertPriorityStatus reflects
                        // the worst alert, not the priority loaded with the port.
                        PortLocationLookupControl.SelectedItem.Entity.PriorityId = highestPriorityId;
                    }
                }
            }
            else
            {
                ShowAlertIndication = false;
            }
        }

        /// <summary>
        /// Fetches the alerts of the detail's port between the ETA (PosDate1) and the ETS
        /// (PosDate4).
        /// </summary>
        private async Task GetMappedAlertsToSelectedPortAsync()
        {
            this.AddIsBusy();
            // Releases the shared token before reading the current one for this request.
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            var request = new PortAlertRequest() { PortId = PortCallLocationDetail != null && !string.IsNullOrWhiteSpace(PortCallLocationDetail.PortId) ? PortCallLocationDetail.PortId : null, StartDate = PortCallLocationDetail?.PosDate1, EndDate = PortCallLocationDetail?.PosDate4, IsRequiredOtherDetails = false };

            try
            {
                // Needs a port and at least one of the two dates. With only an ETA, the request
                // goes out with a null EndDate.
                if (request != null && !string.IsNullOrWhiteSpace(request.PortId) && (request.StartDate != null || request.EndDate != null))
                {
                    SelectedPortAlertList = await this.VMService.DataService.MaintainerService.GetPortAlertsByPortId(request, token);
                }
                else
                {
                    // Without a port or dates, the list is null, and
                    // SetMaxAlertPriorityAndVisibility then hides the indication.
                    SelectedPortAlertList = null;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Replaces the agent list with the port's agents as Primary agents. A blank port id does
        /// nothing.
        /// </summary>
        private async Task AddDefaultVshipAgentAsync(string portId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(portId))
            {
                List<EvraTo.Contracts.Custom.VoyageReporting.AgentDetail> portAgents = null;
                this.AddIsBusy();

                try
                {
                    portAgents = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselAgentsByPortId(portId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // The existing list is cleaned up and emptied rather than merged, so only the new
                // port's agents remain.
                if (AgentDetails == null)
                {
                    AgentDetails = new AgentDetailCollectionViewModel(this.NavigationContext, this.RaiseCommandChanges);
                }
                else
                {
                    AgentDetails.CleanupItems();
                    AgentDetails.Clear();
                }

                if (portAgents != null && portAgents.Any())
                {
                    portAgents.ForEach(x =>
                    {
                        // Skips an agent whose AgentId is already in the list. If the port returns
                        // the same agent twice, only the first copy is added.
                        if (!AgentDetails.Any(y => !string.IsNullOrWhiteSpace(y.AgentId) && y.AgentId.Equals(x.AgentId)))
                        {
                            AgentDetails.Add(new AgentDetailViewModel(x, this.NavigationContext, new CompanySearchResponse()
                            {
                                Address = x.AgentAddress,
                                CompanyName = x.AgentName,
                                CompanyId = x.AgentId
                            }, true)
                            { AgentType = VesselAgentType.Primary });
                        }
                    });
                }

                // Each agent records its starting state and reports value changes so the save
                // command updates.
                AgentDetails.ToList().ForEach(x =>
                {
                    x.SetStartMarkDirty();
                    x.ValuesChanged += this.RaiseCommandChanges;
                });
            }
        }

        /// <summary>
        /// Creates the vessel header once, points it at the current vessel and refreshes it.
        /// </summary>
        private async Task GetVesselDetail()
        {
            if (this.VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            this.VesselHeaderDetail.VesselId = this._vesselId;

            this.AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();

            // Offshore is decided by comparing the vessel's VgtId with the offshore generic type
            // key.
            this.IsOffShoreVessel = this.VesselHeaderDetail != null && (this.VesselHeaderDetail.VesselDetail.VgtId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.VesselGenericType.OffshoreVessel));
        }

        /// <summary>
        /// Callback of the charterer lookup. It copies the five charter fields into the detail, or
        /// clears all five when nothing is selected.
        /// </summary>
        private void ChartererSelectedItemChanged(BaseScrollItem<CharterDetailLookupViewModel> selectedCharterLookup)
        {
            if (PortCallLocationDetail != null)
            {
                if (selectedCharterLookup != null && selectedCharterLookup.Entity != null)
                {
                    PortCallLocationDetail.CharterId = selectedCharterLookup.Entity.CharterId;
                    PortCallLocationDetail.CharterName = selectedCharterLookup.Entity.CharterName;
                    PortCallLocationDetail.CharterNumber = selectedCharterLookup.Entity.CharterNumber;
                    PortCallLocationDetail.CharterType = selectedCharterLookup.Entity.CharterType;
                    PortCallLocationDetail.CharterVessel = selectedCharterLookup.Entity.CharterVessel;
                }
                else
                {
                    PortCallLocationDetail.CharterId = null;
                    PortCallLocationDetail.CharterName = null;
                    PortCallLocationDetail.CharterNumber = null;
                    PortCallLocationDetail.CharterType = null;
                    PortCallLocationDetail.CharterVessel = null;

                }
            }
        }

        /// <summary>
        /// Loads the activity types once and splits them by Type into the two lists created in
        /// RefreshAsync.
        /// </summary>
        private async Task GetPosAvtivityType(CancellationToken token)
        {
            List<PosActivityType> activityTypeList = null;

            this.AddIsBusy();

            try
            {
                activityTypeList = await this.VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.PosType, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (activityTypeList != null && activityTypeList.Any())
            {
                // AddRange appends, so the lists must be new or empty before this runs.
                this.ActivityTypeList.AddRange(activityTypeList.Where(i => i.Type == "Port"));
                this.PortCallLocTypeList.AddRange(activityTypeList.Where(i => i.Type == "Type"));
            }
        }

        /// <summary>
        /// Loads the activity status options. When none are returned, StatusList is null and no
        /// status can be chosen.
        /// </summary>
        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;

            List<string> lookupCodes = new List<string>
            {
                EnumsHelper.GetKeyValue(PosAttributeLookupCode.POSActivityStatus)
            };

            this.AddIsBusy();

            try
            {
                result = await this.VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Each status item calls onSelectedStatusChanged when its selection changes.
                StatusList = new SpecialisedObservableCollection<LookupViewModel>(this.NavigationContext, result.Select(x => new
                LookupViewModel(new Lookup { Description = x.Description, Identifier = x.PlkId }, this.NavigationContext, onSelectedStatusChanged)));
            }
            else
            {
                StatusList = null;
            }
        }

        /// <summary>
        /// Stores the first selected status's id in the detail, or null when none is selected or
        /// the list is null.
        /// </summary>
        private void onSelectedStatusChanged(LookupViewModel detail)
        {
            if (PortCallLocationDetail != null)
            {
                PortCallLocationDetail.PlkIdActivityStatus = this.StatusList == null || !this.StatusList.Any(x => x.IsSelected)
                    ? null : this.StatusList.FirstOrDefault(x => x.IsSelected).Identifier;
            }
        }

        /// <summary>
        /// Sample values for the designer only. It is called from the constructor in design mode
        /// and never from RefreshAsync.
        /// </summary>
        private void GetDesignTimeData()
        {
            int numberOfCrews = 25;
            int numberOfPax = 1000;
            Parameter = new VoyageListParameter
            {
                CanEditView = false
            };
            this.PortCallLocationDetail = new PortCallLocationDetailViewModel(new EvraTo.Contracts.Custom.VoyageReporting.PortCallLocationDetail(), this.NavigationContext)
            {
                Berth = "Kasara",
                Crew = numberOfCrews,
                PAX = numberOfPax,
                PosDate1 = DateTime.Now,
                PosDate2 = DateTime.Now,
                PosDate3 = DateTime.Now,
                PosDate4 = DateTime.Now,
                Comments = "Test comments."
            };

            this.ChartererLookupControl = new CharterLookupViewModel(this.NavigationContext, null, this._vesselId, this._posId, false);
            ChartererLookupControl.SelectedItem = new BaseScrollItem<CharterDetailLookupViewModel>
              (new CharterDetailLookupViewModel
              (new CharterDetailLookup(), NavigationContext)
              {
                  AppendedCharterNumber = "1/1/1/1/1",
                  CharterName = "Sample Lines"
              });

            this.VoyageLookupControl = new VoyageLookupControlViewModel(this.NavigationContext, true, false, null);
            this.VoyageLookupControl.SelectedItem = new VoyageSearchResponseViewModel(new VoyageSearchResponse
            {
                ShipVoyageNumber = "123456",
            }, this.NavigationContext);

            this.PortCallLocTypeList = new SpecialisedObservableCollection<PosActivityType>(this.NavigationContext);
            PortCallLocTypeList.Add(new PosActivityType
            {
                Id = "Loc",
                Description = "Location"
            });

            this.PortLocationLookupControl = new PortLookupControlViewModel(this.NavigationContext,
                new PortLookupWrapper(new PortDetail { PortIdentifier = "1", PortName = "India" }), "100", null);

            this.ActivityTypeList = new SpecialisedObservableCollection<EvraTo.Contracts.Custom.VoyageReporting.PosActivityType>(this.NavigationContext);
            this.ActivityTypeList.Add(new EvraTo.Contracts.Custom.VoyageReporting.PosActivityType { Id = "Porting", Description = "Porting" });

            this.AgentDetails = new AgentDetailCollectionViewModel(this.NavigationContext, null);

            this.AgentDetails.Add(new AgentDetailViewModel
                (new AgentDetail
                {
                    AgentId = "1",
                    AgentName = "Sample Agency Inc.",
                    AgentAddress = "India India India India \nIndia India India India India India India ",
                    AgentType = VesselAgentType.Approved
                }
               , this.NavigationContext, null, true));
        }

        /// <summary>
        /// Callback of the voyage lookup. A selection without a voyage id clears VoyId.
        /// </summary>
        private void SelectetalteFenChanged(VoyageSearchResponseViewModel selectedItem)
        {
            if (PortCallLocationDetail != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.VoyageId))
                {
                    PortCallLocationDetail.VoyId = selectedItem.VoyageId;
                }
                else
                {
                    PortCallLocationDetail.VoyId = null;
                }
            }
        }

        /// <summary>
        /// Stops on any validation failure and shows the collected warnings.
        /// </summary>
        private void Save()
        {
            if (!Validate())
            {
                return;
            }

            // Marks that the user asked to save, so a later acknowledgement can repeat the save
            // through OnAcknowledged.
            _isSaveButtonHit = true;

            if (PortCallLocationDetail != null)
            {
                if (Parameter.CanEditView)
                {
                    // In CanEditView mode, all four date statuses are overwritten with "EST"
                    // before saving.
                    PortCallLocationDetail.Entity.PosStatus1 = PortCallLocationDetail.Entity.PosStatus2 = PortCallLocationDetail.Entity.PosStatus3 = PortCallLocationDetail.Entity.PosStatus4 = "EST";
                }
                // The agent entities are copied into the entity. An empty agent list is sent as
                // null, not as an empty list.
                if (AgentDetails != null && AgentDetails.Any())
                {
                    PortCallLocationDetail.Entity.AgentDetailList = AgentDetails.Select(obj => obj.Entity).ToList();
                }
                else
                {
                    PortCallLocationDetail.Entity.AgentDetailList = null;
                }
                // Fire and forget. The follow-up steps run when the detail raises SaveExecuted.
                var t = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            this.AddIsBusy();

            try
            {
                // Only a new record (no PosId) is checked for an existing matching port call. An
                // edit saves directly.
                if (string.IsNullOrWhiteSpace(PortCallLocationDetail.Entity.PosId))
                {
                    var SimilarPortCallList = await this.VMService.DataService.VesselServiceCoreAPI.CheckForExistingPortCall(PortCallLocationDetail.Entity, this.GetCurrentCancellationToken());
                    if (SimilarPortCallList != null && SimilarPortCallList.Any())
                    {
                        // Any match returned blocks the save and shows an alert, and nothing is
                        // written.
                        this.VMService.DialogService.Alert("A port call activity with this Port Name and ETA already exists.");
                    }
                    else
                    {
                        await this.PortCallLocationDetail.Save();
                    }
                }
                else
                {
                    await this.PortCallLocationDetail.Save();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the saved record when _posId is set, or builds a new one. It then wires the
        /// detail's events and default selections.
        /// </summary>
        private async Task GetPortCallDetail(CancellationToken token)
        {
            PortCallLocationDetail result = null;
            // Without an id nothing is fetched and result stays null, so the else branch builds a
            // new record.
            if (!string.IsNullOrWhiteSpace(_posId))
            {
                this.AddIsBusy();

                try
                {
                    result = await this.VMService.DataService.VesselServiceCoreAPI
                        .GetPortCallLocationDetail(_posId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (result != null)
            {
                // OnDateChaged re-fetches alerts each time a date changes.
                this.PortCallLocationDetail = new PortCallLocationDetailViewModel(result, this.NavigationContext, false)
                {
                    IsMandatoryEtaEtc = this._isMandatoryEtaEtc,
                    OnDateChaged = () => UpdateHasPortAlert(),
                };
                // && binds tighter than ||. The trade is reset when the stored trade is missing
                // from a non-null list, or when it is blank and the list has entries.
                if (this.TradeList != null && !string.IsNullOrWhiteSpace(this.PortCallLocationDetail.PosTrade) && !this.TradeList.Any(x => x.Description == this.PortCallLocationDetail.PosTrade)
                    || string.IsNullOrWhiteSpace(this.PortCallLocationDetail.PosTrade) && this.TradeList != null && this.TradeList.Any())
                {
                    // With list ["A"] and stored "B" it becomes "A". With ["A","B"] and stored "C"
                    // it becomes null. Stored "B" with ["A","B"] stays unchanged because the
                    // condition is false.
                    this.PortCallLocationDetail.PosTrade = (this.TradeList != null && this.TradeList.Count == 1) ? this.TradeList.First().Description : null;
                }
                // Rebuilds the selected port from the saved fields, including its priority, so
                // alerts and the KPI can be computed before the user touches anything.
                if (this.PortLocationLookupControl != null)
                {
                    this.PortLocationLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail
                    {
                        PortIdentifier = result.PortId,
                        PortName = result.PortName,
                        CountryCode = result.PortCountryCode,
                        CompanyPortMapped = result.CompanyPortMapped,
                        PortAgentMapped = result.PortAgentMapped,
                        PortAlertAdded = result.PortAlertAdded,
                        PortServiceMapped = result.PortServiceMapped,
                        PriorityId = result.PriorityId
                    });
                    // Awaited, so SelectedPortLocation is set only after the alert fetch
                    // completes.
                    await GetMappedAlertsToSelectedPort();
                    this.SelectedPortLocation = this.PortLocationLookupControl.SelectedItem.DisplayPortNameWithCountryCode;
                }
                if (this.VoyageLookupControl != null)
                {
                    this.VoyageLookupControl.SelectedItem = new VoyageSearchResponseViewModel(new VoyageSearchResponse
                    {
                        VoyageId = result.VoyId,
                        ShipVoyageNumber = !string.IsNullOrWhiteSpace(result.VoyCode) ? result.VoyCode.ToString() : null,
                    }, this.NavigationContext);

                }
                if (this.ChartererLookupControl != null)
                {
                    this.ChartererLookupControl.SelectedItem = new BaseScrollItem<CharterDetailLookupViewModel>
                      (new CharterDetailLookupViewModel
                      (new CharterDetailLookup
                      {
                          CharterId = result.CharterId,
                          CoyId = result.CoyId,
                          CharterVessel = result.CharterVessel,
                          CharterType = result.CharterType,
                          CharterNumber = result.CharterNumber,
                          CharterName = result.CharterName,
                          CharterVoyage = result.VoyageNumber
                      }, this.NavigationContext));

                }
                // Coming from confirming a port call, the Authorised status is pre-selected. The
                // dialog is marked dirty and commands are re-evaluated, because CanSave depends on
                // dirtiness.
                if (this.StatusList != null && _isFromConfirmPortCall)
                {
                    this.StatusList.FirstOrDefault(x =>
                      x.Identifier == EnumsHelper.GetKeyValue(POSActivityStatus.Authorised)).IsSelected = true;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
                else if (this.StatusList != null && !string.IsNullOrWhiteSpace(result.PlkIdActivityStatus) && this.StatusList.Any(x =>
                x.Identifier == result.PlkIdActivityStatus))
                {
                    // Otherwise the stored status is selected, but only if it is one of the loaded
                    // options.
                    this.StatusList.FirstOrDefault(x =>
                   x.Identifier == result.PlkIdActivityStatus).IsSelected = true;
                }

                // Adds the saved agents to the list created in RefreshAsync and seeds each agent's
                // lookup.
                SetAgentInformation();
                
            }
            else
            {
                // A new record starts with the vessel, the onboard crew count, and the trade when
                // exactly one exists.
                this.PortCallLocationDetail = new PortCallLocationDetailViewModel(this.NavigationContext, false)
                {
                    VesId = _vesselId,
                    PosId = _posId,
                    Crew = _crewCount,
                    PosTrade = (this.TradeList == null || this.TradeList.Count != 1) ? null : this.TradeList.First().Description,
                    IsMandatoryEtaEtc = this._isMandatoryEtaEtc,
                    OnDateChaged = () => UpdateHasPortAlert(),
                };
            }
            // Awaited so that no later release of the shared token cancels it. It decides whether
            // the status can be edited once the events for this activity are known.
            await CheckEventsAgainstActivity();
            if (PortCallLocationDetail != null)
            {
                // Created after the mandatory flag has been copied into the detail, so the ETA and
                // ETC rules reflect it.
                PortCallLocationDetail.CreateValidationsForEtaEtcDates();
                // SaveExecuted leads to the link save and closing. PropertyChanged and
                // IsNoCharterChanged keep commands and the charterer lookup in step.
                PortCallLocationDetail.SaveExecuted += PortCallLocationDetailSaveExecuted;
                PortCallLocationDetail.PropertyChanged += OnPropertyChanged;
                PortCallLocationDetail.IsNoCharterChanged += OnIsNoCharterChanged;
                // Only new records follow voyage changes, which copy the previous activity's
                // details.
                if (PortCallLocationDetail.IsNew)
                {
                    PortCallLocationDetail.VoyIdChanged += OnVoyIdChanged;
                }
                // New records default to the Port location type. isLoaded is still false here, so
                // the setter does not clear the port.
                if (PortCallLocTypeList != null && PortCallLocTypeList.Any() && string.IsNullOrWhiteSpace(_posId))
                {
                    var port = PortCallLocTypeList.Where(x => x.Id == EnumsHelper.GetKeyValue(PortLocationType.Port)).FirstOrDefault();
                    if (port != null)
                    {
                        PortCallLocationDetail.PortLocType = port.Param1;
                        PortCallLocTypeSelectedItem = port;
                    }
                }
                // Called after every default above has been applied to the detail.
                PortCallLocationDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Date-change hook: re-fetches alerts without awaiting.
        /// </summary>
        private void UpdateHasPortAlert()
        {
            var task = GetMappedAlertsToSelectedPort();
        }

        /// <summary>
        /// Needs both a voyage and a vessel id before it looks up the voyage's previous activity.
        /// </summary>
        private void OnVoyIdChanged(object sender, EventArgs e)
        {
            if (PortCallLocationDetail != null && !string.IsNullOrWhiteSpace(PortCallLocationDetail.VoyId) && !string.IsNullOrWhiteSpace(PortCallLocationDetail.VesId))
            {
                var task = SetPreviousActivityDetailsAsync(PortCallLocationDetail.VoyId, PortCallLocationDetail.VesId);
            }
        }

        /// <summary>
        /// Pre-fills a new port call from a sea passage: charterer, voyage, the end port, the
        /// no-charter flag, ETA, crew and PAX. Each part is applied only if its target exists.
        /// </summary>
        private async Task SetPortCallFromSeaPassage()
        {
            if (this._seaPassageParameters != null)
            {
                if (this._chartererLookupControl != null)
                {
                    this.ChartererLookupControl.SelectedItem = new BaseScrollItem<CharterDetailLookupViewModel>
                          (new CharterDetailLookupViewModel(this._seaPassageParameters.ChartererItem, NavigationContext));
                }
                if (this._voyageLookupControl != null)
                {
                    this.VoyageLookupControl.SelectedItem = new VoyageSearchResponseViewModel(this._seaPassageParameters.VoyageItem, NavigationContext);
                }
                if (this._portLocationLookupControl != null)
                {
                    this.PortLocationLookupControl.SelectedItem = new PortLookupWrapper(this._seaPassageParameters.EndPortItem);
                }
                if (this._portCallLocationDetail != null)
                {
                    this.PortCallLocationDetail.IsNoCharter = this._seaPassageParameters.IsNoCharter;
                    this.PortCallLocationDetail.PosDate1 = this._seaPassageParameters.ETADate;
                    this.PortCallLocationDetail.Crew = this._seaPassageParameters.Crew;
                    this.PortCallLocationDetail.PAX = this._seaPassageParameters.PAX;
                }
                // Runs after the ETA and port are set, so the alerts match the pre-filled window.
                await this.GetMappedAlertsToSelectedPort();
            }
        }

        /// <summary>
        /// Copies the previous activity of the chosen voyage into the new record under a fresh
        /// shared token.
        /// </summary>
        private async Task SetPreviousActivityDetailsAsync(string voyId, string vesId)
        {
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await this.SetPortDetailByVoyageAsync(voyId, vesId, token);
            if (PortCallLocationDetail != null && _previousDetailsForAdd != null)
            {
                // Only the ETA and PAX are copied, not the other dates.
                PortCallLocationDetail.PosDate1 = _previousDetailsForAdd.PosDate1;
                PortCallLocationDetail.PAX = _previousDetailsForAdd.PAX;
                // The port lookup is emptied and given only the previous port as both item and
                // selection.
                if (PortLocationLookupControl != null && !string.IsNullOrWhiteSpace(_previousDetailsForAdd.PortId))
                {
                    PortLocationLookupControl.CleanupItems();
                    PortLocationLookupControl.Clear();
                    var selectedItem = new PortLookupWrapper(new PortDetail
                    {
                        PortIdentifier = _previousDetailsForAdd.PortId,
                        CountryCode = _previousDetailsForAdd.PortCountryCode,
                        PortName = _previousDetailsForAdd.PortName,
                        CompanyPortMapped = _previousDetailsForAdd.CompanyPortMapped,
                        PortAgentMapped = _previousDetailsForAdd.PortAgentMapped,
                        PortAlertAdded = _previousDetailsForAdd.PortAlertAdded,
                        PortServiceMapped = _previousDetailsForAdd.PortServiceMapped
                    });
                    PortLocationLookupControl.Add(selectedItem);
                    PortLocationLookupControl.SelectedItem = selectedItem;
                    if (PortCallLocTypeList != null && !string.IsNullOrWhiteSpace(_previousDetailsForAdd.PortLocType))
                    {
                        // Writes the backing field instead of the property, to skip the setter
                        // that would replace the port lookup and clear the port just set. The
                        // change is then raised manually.
                        this._portCallLocTypeSelectedItem = this.PortCallLocTypeList.Where(x => x.Id == _previousDetailsForAdd.PortLocType).FirstOrDefault();
                        RaisePropertyChanged(() => PortCallLocTypeSelectedItem);
                    }
                    // The port and ETA changed, so alerts are re-fetched for them.
                    await GetMappedAlertsToSelectedPort();
                }
            }
        }

        /// <summary>
        /// When "no charter" is switched on, the charterer lookup's items and selection are
        /// cleared. Switching it off changes nothing here.
        /// </summary>
        private void OnIsNoCharterChanged(object sender, EventArgs e)
        {
            if (PortCallLocationDetail != null && PortCallLocationDetail.IsNoCharter)
            {
                if (this.ChartererLookupControl != null)
                {
                    this.ChartererLookupControl.CleanupItems();
                    this.ChartererLookupControl.Clear();
                    if (this.ChartererLookupControl.SelectedItem != null)
                    {
                        this.ChartererLookupControl.SelectedItem.Cleanup();
                        this.ChartererLookupControl.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the previous details first, so a cancelled fetch leaves null and
        /// SetPreviousActivityDetailsAsync copies nothing.
        /// </summary>
        private async Task SetPortDetailByVoyageAsync(string voyId, string vesId, CancellationToken token)
        {
            _previousDetailsForAdd = null;
            this.AddIsBusy();

            try
            {
                _previousDetailsForAdd = await base.VMService.DataService.VesselServiceCoreAPI.GetPortDetailByVoyage(new GetPortDetailByVoyageRequest()
                { VoyId = voyId, VesId = vesId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Any change on the detail re-evaluates Save, whose enabled state follows dirtiness.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
           
                RaiseCommandChanges();
            

        }

        /// <summary>
        /// Called only for a loaded record. Agents without an AgentId are dropped.
        /// </summary>
        private void SetAgentInformation()
        {
            if (this.PortCallLocationDetail != null && this.PortCallLocationDetail.Entity != null)
            {
                AgentDetails.AddRange
                (this.PortCallLocationDetail.Entity.AgentDetailList.Where(x => x.AgentId != null)
                .Select(x => new AgentDetailViewModel(x, this.NavigationContext, null, true)));

                foreach (var agentItem in AgentDetails)
                {
                    if (agentItem.OwnersAgentLookupControl != null)
                    {
                        // Seeds each agent's lookup with that agent as the selected company, so
                        // the saved agent shows as chosen.
                        agentItem.OwnersAgentLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = agentItem.AgentId, CompanyName = agentItem.AgentName, Address = agentItem.AgentAddress, Telephone = agentItem.Telephone }, this.NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// The result is null if the fetch is cancelled, and a new record then has no default crew.
        /// </summary>
        private async Task SetOnboardCrewCountOfVesselAsync(string vesselId, CancellationToken token)
        {
            _crewCount = null;
            this.AddIsBusy();

            try
            {
                _crewCount = await this.VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewCountOfVessel(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// True only when three things hold: the security key grants permission, the view is a
        /// vessel view, and some unacknowledged alert maps to the current user's RankId. An alert
        /// with a null MappedRank never counts.
        /// </summary>
        private bool HasUnacknowledgedAlerts()
        {
            return base.VMService.ModuleService.GetSecurityKey("VoyageReporting", "C417E7AD-50E5-4D77-A778-D41BC1EF4F4C").Permission
                && _portAlerts != null && _portAlerts.Any(alert => !alert.IsAcknowledged && alert.MappedRank != null && alert.MappedRank.Any(x => x.RnkId == base.VMService.ModuleService.VesselUserDetail.RankId)) && IsVesselView;
        }

        /// <summary>
        /// A record without a vessel id or PosId is not checked, so it counts as having no events.
        /// </summary>
        private async Task CheckEventsAgainstActivity()
        {
            bool eventExists = false;

            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();

            try
            {
                if (PortCallLocationDetail != null && PortCallLocationDetail.VesId != null && PortCallLocationDetail.PosId != null)
                {
                    eventExists = await base.VMService.DataService.VesselServiceCoreAPI.CheckEventExistAgainstActivity(new CheckActivityEventRequest
                    {
                        VesselId = PortCallLocationDetail.VesId,
                        IsSeaPassage = false,
                        ActivityId = PortCallLocationDetail.PosId
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (Parameter != null)
            {
                // For example, with CanEditView set, a new record gets an editable status, while a
                // saved one with recorded events does not.
                CanModityActivityStatus = !eventExists && Parameter.CanEditView;
            }
        }

        /// <summary>
        /// Reads the vessel's mandatory-ETA/ETC flag and its alert acknowledgement date in one
        /// request. A blank vessel id sends no request.
        /// </summary>
        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            this.AddIsBusy();
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>
                    {
                        VesselSpecificAttributeType.IsMandatoryEtaEtc,
                        VesselSpecificAttributeType.AlertAcknowledgementDate
                    };
            List<VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await base.VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes
                    (new GetVesselSpecificAttributesRequest
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Only a ValueBit of true sets the flag. False or a missing value leaves it as it was,
            // which is false unless another lookup set it.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsMandatoryEtaEtc)))
            {
                var specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsMandatoryEtaEtc));
                if (specificAttribute != null && specificAttribute.ValueBit.HasValue && specificAttribute.ValueBit.Value)
                {
                    this.IsMandatoryEtaEtc = true;
                }
            }
            // First cannot fail here because Any has just confirmed a match.
            if (attributeList != null && attributeList.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.AlertAcknowledgementDate)))
            {
                var mapping = attributeList.First(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.AlertAcknowledgementDate));

                // A blank value gives null, so RefreshAsync then falls back to the global lookup.
                this._alertAcknowledgementStartDate = mapping == null || mapping.AttributeDetail == null || string.IsNullOrWhiteSpace(mapping.AttributeDetail.AttributeValue) ? (DateTime?)null : Convert.ToDateTime(mapping.AttributeDetail.AttributeValue);
            }
        }

        /// <summary>
        /// Global fallback for the mandatory-ETA/ETC flag. It is set only when the lookup's Name
        /// equals "true" ignoring case and the entry is active.
        /// </summary>
        public async Task GetVesAttributeLookupAsnc(CancellationToken token)
        {
            this.AddIsBusy();
            List<string> enumList = new List<string> { EnumsHelper.GetKeyValue(VesselAttributeLookup.VisitRiskMinor) };
            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();

            try
            {
                response = await base.VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.VisitRiskMinor)))
            {
                var item = response.FirstOrDefault(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.VisitRiskMinor));
                // For example, "True" with IsActive true sets the flag, while "True" with IsActive
                // null does not.
                if (item != null && !string.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower() == "true" && item.IsActive.HasValue && item.IsActive.Value)
                {
                    this.IsMandatoryEtaEtc = true;
                }
            }
        }

        private bool CanLinkSurveyAndServices()
        {
            return true;
        }

        /// <summary>
        /// Opens the drydock picker for this vessel and hands it SetSelectedSurveyServiceDetails to
        /// report the chosen id.
        /// </summary>
        private void LinkSurveyAndServices()
        {
            VoyageListParameter parameter = new VoyageListParameter();
            parameter.VesselId = this._vesselId;
            parameter.SaveCommentAction = this.SetSelectedSurveyServiceDetails;
            this.VMService.ModuleNavigationService.VoyageReporting.NavigateToLinkSurveyAndServicesDialogView(this.NavigationContext, parameter);
        }

        /// <summary>
        /// Called back with the chosen drydock id. A blank id means nothing was chosen.
        /// </summary>
        private void SetSelectedSurveyServiceDetails(string vdiId)
        {
            if (!string.IsNullOrWhiteSpace(vdiId))
            {
                var task = GetSurveyServiceDetailAsync(vdiId);
            }
        }

        /// <summary>
        /// Loads the chosen drydock under a fresh shared token and makes it the selected survey
        /// service.
        /// </summary>
        private async Task GetSurveyServiceDetailAsync(string vdiId)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            VesselDryDockIwsdetail result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vdiId))
                {
                    result = await base.VMService.DataService.VesselServiceCoreAPI.GetSurveyAndServiceDetailsById(vdiId, token);
                }
            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }


            if (result != null)
            {
                SelectedSurveyService = new VesselDryDockIwsdetailViewModel(result, this.NavigationContext, false);
            }

            // Only for a new record, the drydock's From and To dates are copied into the ETA and
            // ETS. This puts them inside the range that Validate enforces.
            if (this._selectedSurveyService != null && this._portCallLocationDetail != null && string.IsNullOrWhiteSpace(this._posId))
            {
                if (this._selectedSurveyService.VdiFromDate.HasValue)
                {
                    this._portCallLocationDetail.PosDate1 = this._selectedSurveyService.VdiFromDate;
                }
                if (this._selectedSurveyService.VdiToDate.HasValue)
                {
                    this._portCallLocationDetail.PosDate4 = this._selectedSurveyService.VdiToDate;
                }
            }
        }

        /// <summary>
        /// Fetches only once: when CompanyInfo is already set, the command does nothing.
        /// </summary>
        private void GetComapanyInfo()
        {
            if (CompanyInfo == null)
            {
                var task = GetCompanyDetailsById(this.GetCurrentCancellationToken());
            }
           
        }
        /// <summary>
        /// Needs a selected drydock with a yard id. Any exception is swallowed and leaves
        /// CompanyInfo unchanged.
        /// </summary>
        private async Task GetCompanyDetailsById(CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                if (this.SelectedSurveyService != null && !string.IsNullOrWhiteSpace(this.SelectedSurveyService.CmpIdYard))
                {
                    CompanyInfo = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyDetailsById(this.SelectedSurveyService.CmpIdYard, token);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

        }
        /// <summary>
        /// Loads the drydock linked to this saved port call, asking for links where the port call
        /// is the related target.
        /// </summary>
        private async Task GetSurveyServiceVesModuleAssociationAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();

            List<LinkedDryDockReponse> response = null;
            try
            {
                // Uses the parameter's vessel id, or null when that id is blank.
                response = await base.VMService.DataService.VesselServiceCoreAPI.GetLinkedDryDockDetails(new LinkedModuleDetailRequest
                {
                    RelatedId = this._posId,
                    VesselId = this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.VesselId) ? this.Parameter.VesselId : null,
                    IsSource = false, //Vessel Op is target
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselOperationalDetail),
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DrydockToPort)
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Only the first returned link is used.
                var item = response.FirstOrDefault();
                if (item != null)
                {
                    this.SetLinkedSurveyServiceDetails(item);
                }
            }
        }
        /// <summary>
        /// Rebuilds the linked drydock from the link response and remembers it as the mapped one.
        /// </summary>
        private void SetLinkedSurveyServiceDetails(LinkedDryDockReponse item)
        {
            var vesDryDock = new VesselDryDockIwsdetailViewModel(new VesselDryDockIwsdetail
            {
                VdiFromDate = item.VdiFromDate,
                VdiToDate = item.VdiToDate,
                VdiId = item.VdiId,
                YardCompanyName = item.CompanyName,
                CountryId = item.CountryId,
                PortName = item.PortName,
                CmpIdYard = item.YardIdCmp,
            }, this.NavigationContext, false);
            // Carrying the VmaId marks this drydock as already linked, so
            // SaveVesModuleAssociationAsync will not add it again.
            vesDryDock.VmaId = item.VmaId;
            SelectedSurveyService = vesDryDock;
            // Stores the same object reference, which SaveVesModuleAssociationAsync compares to
            // spot a replaced drydock.
            _alreadyMappedSurveyService = this.SelectedSurveyService != null ? SelectedSurveyService : null;
        }
        #endregion

        #region Cleanup Methods
        /// <summary>
        /// Clean up the view model so that it is ready to be destroyed. Inherited from BaseViewModel.
        /// </summary>
        public override void Cleanup()
        {
            // Drops lazily created commands and clears lists before the child view models are
            // cleaned up.
            _saveCommand = null;
            _openPortServicesCommand = null;
            if (TradeList != null)
            {
                TradeList.Clear();
                TradeList = null;
            }
            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }
            if (_alerts != null)
            {
                _alerts.Clear();
                _alerts = null;
            }
            if (_portAlerts != null)
            {
                _portAlerts.Clear();
                _portAlerts = null;
            }

            if (PortCallLocationDetail != null)
            {
                // Handlers are removed before the detail is cleaned up, so a late event cannot
                // reach this view model.
                PortCallLocationDetail.PropertyChanged -= OnPropertyChanged;
                PortCallLocationDetail.SaveExecuted -= PortCallLocationDetailSaveExecuted;
                PortCallLocationDetail.Cleanup();
                PortCallLocationDetail = null;
            }

            if (ChartererLookupControl != null)
            {
                ChartererLookupControl.Cleanup();
                ChartererLookupControl = null;
            }

            if (VoyageLookupControl != null)
            {
                VoyageLookupControl.Cleanup();
                VoyageLookupControl = null;
            }

            if (PortLocationLookupControl != null)
            {
                PortLocationLookupControl.Cleanup();
                PortLocationLookupControl = null;
            }

            if (ActivityTypeList != null)
            {
                ActivityTypeList.Cleanup();
                ActivityTypeList = null;
            }

            if (PortCallLocTypeList != null)
            {
                PortCallLocTypeList.Cleanup();
                PortCallLocTypeList = null;
            }

            if (AgentDetails != null)
            {
                // Each agent's ValuesChanged subscription, added in AddDefaultVshipAgentAsync, is
                // removed before the collection is cleaned up.
                AgentDetails.ToList().ForEach(x =>
                {
                    x.ValuesChanged -= this.RaiseCommandChanges;
                });

                AgentDetails.CollectionRangeChanged -= AgentDetailsCollectionRangeChanged;
                AgentDetails.Cleanup();

                AgentDetails = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            // Going through the property runs its setter. With the port lookup already null at
            // this point, it does no lookup work.
            if (PortCallLocTypeSelectedItem != null)
            {
                PortCallLocTypeSelectedItem = null;
            }
            if (this._selectedSurveyService != null)
            {
                this._selectedSurveyService.Cleanup();
                this._selectedSurveyService = null;
            }
            if (this._companyInfo != null)
            {
                this._companyInfo = null;
            }
            this._linkSurveyAndServicesCommand = null;
            this._getComapanyInfoCommand = null;
            // Stops any default-agent fetch still running, since its token is not the shared one.
            _agentCancellationTokenSource?.Cancel();
            // Base cleanup runs last, after every child has been released.
            base.Cleanup();
        }
        #endregion 
    }
}
