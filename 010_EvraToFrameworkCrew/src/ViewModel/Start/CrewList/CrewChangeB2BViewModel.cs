using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.Model;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using TaskStatus = System.Threading.Tasks.TaskStatus;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// View model for the back-to-back crew change screen. Each row pairs an outgoing (off-signer)
    /// and an incoming (on-signer) service on one berth. The screen sets one shared crew change
    /// date, sign-off and sign-on reasons and a port for every row. It derives leave, travel and
    /// re-plan dates per row, then saves through the back-dated pay dialog when payroll-linked
    /// records are touched.
    /// </summary>
    public class CrewChangeB2BViewModel : BaseNavigationViewModel
    {
        #region Fields

        public string CannotDeleteExternalSourceRecord { get { return $"This service record originates from an external source and cannot be modified."; } }

        /// <summary>
        /// Callback passed in through the "Action" navigation parameter. It runs only after a
        /// successful save, before the screen closes.
        /// </summary>
        System.Action? _refreshAfterSave;
        /// <summary>
        /// Percentage of served days granted as leave, read from the "DefaultLeavePeriodPercentage"
        /// attribute. It stays null when the attribute returns nothing.
        /// </summary>
        int? _defaultLeavePeriodPercentage;
        /// <summary>
        /// The three header toggles start checked so that on first load they match the row
        /// defaults. Each setter changes only the rows it is allowed to touch.
        /// </summary>
        bool _isReplanAll = true;
        bool _isSignOffAll = true;
        bool _isSignOnAll = true;

        /// <summary>
        /// The crew change list on load
        /// </summary>
        List<CrewChangeB2BResponse>? _crewChangeListOnLoad;

        /// <summary>
        /// While true, SetDirtyOnPage does nothing, so the values Refresh assigns do not mark the
        /// page dirty. Refresh sets it at the start and clears it at the end.
        /// </summary>
        bool _isInitialLoad;

        /// <summary>
        /// The vessel configuration details for crew planning
        /// </summary>
        private VesselPlanningConfiguration? _vesselConfig;

        private string? _vesselId;
        string? _vesselStatus;
        string? _lineupId;
        List<CrewListDetail>? _selectedBerths;
        /// <summary>
        /// Stays at its default when no valid "crewChangeTransferSource" parameter is passed. At
        /// save time the default selects the B2B source types and any other value selects the
        /// relief source types.
        /// </summary>
        CrewChangeTransferSource _crewChangeTransferSource;
        /// <summary>
        /// Cached results of the overlap lookups. SetReplanRestriction can reuse these instead of
        /// calling the services again when skipServiceCall is true.
        /// </summary>
        List<SeafarerCalenderEventDetailsResponse>? _trainingBookingDetails;
        List<CrewServiceDetailResponse>? _crewServiceDetailsTrainingList;
        List<CrewServiceDetailResponse>? _crewServiceDetailsFuturePlannedList;
        /// <summary>
        /// Vessel names for future-planned services, used to fill VesselName on overlapping booking
        /// rows. Loaded only when such services carry a vessel id.
        /// </summary>
        List<VesselDetailsResponse>? _crewVesselDetailsResponses;
        List<TableAttribute>? _trainingBookingStatusList;
        /// <summary>
        /// Gap days from global settings. 1 is used when a returned value does not parse. If the
        /// settings call returns null, both keep their previous value, which is 0 on first load.
        /// </summary>
        int _planningGapDays;
        int _leaveGapDays;

        SpecialisedObservableCollection<CrewChangeB2BResponseViewModel>? _crewChangeList;

        /// <summary>
        /// Gets or sets the Port Lokup View Model
        /// </summary>
        PortLookupControlViewModel? _vesselPort;

        /// <summary>
        /// Gets or sets the selected port
        /// </summary>
        PortLookupWrapper? _selectedPort;

        List<CrewSignOffTypeDetails>? _signOffReasonList;
        List<CrewSignOffTypeDetails>? _signOnReasonList;
        string? _selectedSignOffReason;
        string? _selectedSignOnReason;
        List<Lookup>? _contractLengthUnits;
        DateTime? _selectedSignOffDate;
        string? _vesselName;
        /// <summary>
        /// Both flags are set once, at the end of Refresh, from whether any row has an off-signer
        /// or on-signer service id.
        /// </summary>
        int _vesselCrewOnBoardCount;
        bool _isOffSignerExists;
        bool _isOnSignerExists;
        private RelayCommand? _saveCommand;
        private RelayCommand? _cancelCommand;

        #endregion Fields

        #region Construct and Initialise

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewChangeB2BViewModel" /> class.
        /// </summary>
        public CrewChangeB2BViewModel() : base("Crew Change", "Crew Change", null)
        {
            // Shows the screen over a transparent background.
            ShowTransparentBackground = true;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Starts with an empty collection so bindings have a target before Refresh fills it.
            CrewChangeList = new SpecialisedObservableCollection<CrewChangeB2BResponseViewModel>();

            // The lookup reports each pick through SelectedPortChanged, which sets SelectedPort
            // and marks the page dirty.
            VesselPort = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);

            // get contract length units
            GetContractLengthUnits();
            if (NavigationContext != null)
            {
                // Command availability depends on NavigationContext.IsBusy, so each busy change
                // must re-query Save and Cancel.
                NavigationContext.IsBusyChanged += OnNavigationContextIsBusyChanged;
            }
        }

        #endregion Construct and Initialise

        #region Properties

        /// <summary>
        /// Gets or sets the crew change list.
        /// </summary>
        /// <value>
        /// The crew change list.
        /// </value>
        public SpecialisedObservableCollection<CrewChangeB2BResponseViewModel>? CrewChangeList
        {
            get { return _crewChangeList; }
            set { Set(() => CrewChangeList, ref _crewChangeList, value); }
        }

        /// <summary>
        /// Gets or sets the port lokup view model.
        /// </summary>
        /// <value>
        /// The port lokup view model.
        /// </value>
        public PortLookupControlViewModel? VesselPort
        {
            get { return _vesselPort; }
            set { Set(() => VesselPort, ref _vesselPort, value); }
        }

        /// <summary>
        /// Gets or sets the selected port.
        /// </summary>
        /// <value>
        /// The selected port.
        /// </value>
        public PortLookupWrapper? SelectedPort
        {
            get { return _selectedPort; }
            // Unlike the reason setters, this runs the follow-up even when the value has not
            // changed.
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);
                UpdateCrewChangeListPortId(value);
            }
        }

        /// <summary>
        /// Gets or sets the sign off reason list.
        /// </summary>
        /// <value>
        /// The sign off reason list.
        /// </value>
        public List<CrewSignOffTypeDetails>? SignOffReasonList
        {
            get { return _signOffReasonList; }
            set { Set(() => SignOffReasonList, ref _signOffReasonList, value); }
        }

        /// <summary>
        /// Gets or sets the sign on reason list.
        /// </summary>
        /// <value>
        /// The sign on reason list.
        /// </value>
        public List<CrewSignOffTypeDetails>? SignOnReasonList
        {
            get { return _signOnReasonList; }
            set { Set(() => SignOnReasonList, ref _signOnReasonList, value); }
        }

        /// <summary>
        /// Gets or sets the selected sign off reason.
        /// </summary>
        /// <value>
        /// The selected sign off reason.
        /// </value>
        public string? SelectedSignOffReason
        {
            get { return _selectedSignOffReason; }
            set
            {
                // The follow-up runs only on a real change, so assigning the same reason does not
                // dirty the page.
                if (Set(() => SelectedSignOffReason, ref _selectedSignOffReason, value))
                {
                    SelectedSignOffReasonChanged(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected sign on reason.
        /// </summary>
        /// <value>
        /// The selected sign on reason.
        /// </value>
        public string? SelectedSignOnReason
        {
            get { return _selectedSignOnReason; }
            set
            {
                if (Set(() => SelectedSignOnReason, ref _selectedSignOnReason, value))
                {
                    SelectedSignOnReasonChanged(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the contract length units.
        /// </summary>
        /// <value>
        /// The contract length units.
        /// </value>
        public List<Lookup>? ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }

        /// <summary>
        /// Gets or sets the selected sign off date.
        /// </summary>
        /// <value>
        /// The selected sign off date.
        /// </value>
        public DateTime? SelectedSignOffDate
        {
            get { return _selectedSignOffDate; }
            // SelectedSignOffDateChanged runs on every assignment, including the same date and the
            // first assignment in Refresh. That handler recomputes every row and may raise alerts.
            set
            {
                Set(() => SelectedSignOffDate, ref _selectedSignOffDate, value);
                SelectedSignOffDateChanged(value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string? VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel crew on board count.
        /// </summary>
        /// <value>
        /// The vessel crew on board count.
        /// </value>
        public int VesselCrewOnBoardCount
        {
            get { return _vesselCrewOnBoardCount; }
            set
            {
                Set(() => VesselCrewOnBoardCount, ref _vesselCrewOnBoardCount, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is re plan all.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is re plan all; otherwise, <c>false</c>.
        /// </value>
        public bool IsReplanAll
        {
            get { return _isReplanAll; }
            set
            {
                // Only rows with an off-signer whose re-plan is not disabled follow the header
                // toggle. Disabled rows keep their own value.
                if (Set(() => IsReplanAll, ref _isReplanAll, value))
                {
                    if (CrewChangeList != null && CrewChangeList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && !x.DisableReplan))
                    {
                        CrewChangeList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && !x.DisableReplan).ForEach(x => x.IsRePlan = value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sign off all.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is sign off all; otherwise, <c>false</c>.
        /// </value>
        public bool IsSignOffAll
        {
            get { return _isSignOffAll; }
            set
            {
                if (Set(() => IsSignOffAll, ref _isSignOffAll, value))
                {
                    // Every row with an off-signer service follows this toggle. There is no
                    // disable check for sign-off.
                    if (CrewChangeList != null && CrewChangeList.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId)))
                    {
                        CrewChangeList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId)).ForEach(x => x.IsSignOff = value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sign on all.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is sign on all; otherwise, <c>false</c>.
        /// </value>
        public bool IsSignOnAll
        {
            get { return _isSignOnAll; }
            set
            {
                if (Set(() => IsSignOnAll, ref _isSignOnAll, value))
                {
                    // Rows whose sign-on is disabled keep their own value.
                    if (CrewChangeList != null && CrewChangeList.Any(x => !string.IsNullOrWhiteSpace(x.OnSignerServiceId) && !x.DisableSignOn))
                    {
                        CrewChangeList.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerServiceId) && !x.DisableSignOn).ForEach(x => x.IsSignOn = value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is temporary rank cell enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is temporary rank cell enabled and grid have rank conflict; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowTempRankColumn
        {
            // vessel planning config allows temprorary retaining rank and replacing rank, and the grid has a confilct with rank.
            get
            {
                bool temporaryRankingAllowed = _vesselConfig != null && (_vesselConfig.IsTemporaryRankEnabled ?? false);
                bool rankConflictsExists = CrewChangeList != null && CrewChangeList.Any(x => x.IsRankConflict);
                return temporaryRankingAllowed && rankConflictsExists;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show replan column.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is show replan column; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowReplanColumn
        {
            // Depends only on the vessel configuration, which loads asynchronously.
            // GetVesselConfigDetailsAsync raises the change once the configuration arrives.
            get
            {
                return _vesselConfig != null && _vesselConfig.CrewChangeShowReplan;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show travel column.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is show travel column; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowTravelColumn
        {
            // When true, rows carry travel days. Contract start and end dates then differ from the
            // sign-on and sign-off dates by those days.
            get
            {
                return _vesselConfig != null && _vesselConfig.IsAddTravelEnabled;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is off signer exists].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is off signer exists]; otherwise, <c>false</c>.
        /// </value>
        public bool IsOffSignerExists
        {
            get { return _isOffSignerExists; }
            set
            {
                Set(() => IsOffSignerExists, ref _isOffSignerExists, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is on signer exists].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is on signer exists]; otherwise, <c>false</c>.
        /// </value>
        public bool IsOnSignerExists
        {
            get { return _isOnSignerExists; }
            set
            {
                Set(() => IsOnSignerExists, ref _isOnSignerExists, value);
            }
        }

        /// <summary>
        /// Gets the <see cref="RelayCommand"/> that is used to save the form contents.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave always returns true. Save itself rejects an empty selection and runs
                // validation.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the <see cref="RelayCommand"/> that is used to carry out the cancel remind action.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion Properties

        #region Overrides
        #region Refresh
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object? parameter)
        {
            // The date is set while the initial-load flag is on, so the setter's dirty marking is
            // suppressed. The setter's row recalculation still runs against whatever
            // CrewChangeList holds at this moment.
            _isInitialLoad = true;
            SelectedSignOffDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            if (parameter is Dictionary<string, object?> parameterDictionary)
            {
                // Cancels any earlier load still in flight, so its late results cannot overwrite
                // this one.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // fetch parameters
                string? vesselId = parameterDictionary["VesselId"] as string;
                string? vesselName = parameterDictionary["VesselName"] as string;

                if (parameterDictionary.ContainsKey("crewChangeTransferSource") && parameterDictionary["crewChangeTransferSource"] is string crewChangeTransferSource && !string.IsNullOrWhiteSpace(crewChangeTransferSource))
                {
                    // An id that does not map to the enum falls back to the default value, which
                    // later picks the B2B source types.
                    _crewChangeTransferSource = crewChangeTransferSource.HasValidEnumById<CrewChangeTransferSource>() ? crewChangeTransferSource.GetEnumById<CrewChangeTransferSource>() : default;
                }
                _lineupId = parameterDictionary["LineupId"] as string;
                _selectedBerths = parameterDictionary["SelectedBerths"] as List<CrewListDetail>;

                // An empty name or id keeps the previous value instead of clearing it.
                if (!string.IsNullOrWhiteSpace(vesselName))
                {
                    VesselName = vesselName;
                }

                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    _vesselId = vesselId;
                }

                //Call 4 async method in parallel
                await Task.WhenAll(
                    FillSignOffReasonList(token), GetVesselConfigDetailsAsync(token),
                    GetAttributeDefValues(token), GetGlobalSettingsInKeyValuePairAsync(token));

                if (_selectedBerths != null && _selectedBerths.Any())
                {
                    // Several selected rows can share a berth, so berth ids are de-duplicated
                    // before the fetch.
                    List<string> berthIdList = _selectedBerths.Select(x => x.SvlId).Distinct().ToList();
                    List<CrewChangeB2BResponse>? result = new List<CrewChangeB2BResponse>();
                    AddIsBusy();
                    try
                    {
                        // On cancellation the result stays as the empty list, and the block below
                        // is skipped.
                        result = await VMService.DataService.CrewingDataserviceAPI.GetCrewChangeB2BDetails(berthIdList, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    if (result != null && result.Any())
                    {
                        //the berths fetched from above service will be having only berths for crew which are in selected berth visit
                        // so all the records are on crew
                        // now for OB berth visit lineup, we need to segregate offsigners, onsigners and overlap records as well

                        if (string.IsNullOrWhiteSpace(_lineupId))
                        {
                            // from crew list for overlap, there will only be the below type of records
                            // 1. crew overlap only for the current berth where overlap has occured
                            // 2. an own berth overlap where they have the overlap
                            // 3. an onboard berth, for which the overlap could be present in the overlap berth as well as the own berth

                            ProcessCrewChangeListForOverLapFromCrewList(result);
                        }
                        else
                        {
                            ProcessCrewChangeListForOverlapFromLineup(result);
                        }

                        //fetch if any records are crewing based on its start and end date for extarnal source recs
                        List<CrewScreenFieldColumnDetail>? crewScreenFieldColumns = null;
                        // The external-source edit lookup runs only when some row has an external
                        // record id and the user lacks the permission named by this security key.
                        // Users with the permission keep every row editable.
                        if (result.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId) || !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId))
                            && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                        {
                            List<string> sourceIds = result.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerSetExternalRecordId)).Select(x => x.OffSignerSetExternalRecordId!).ToList();
                            sourceIds.AddRange(result.Where(x => !string.IsNullOrWhiteSpace(x.OnSignerSetExternalRecordId)).Select(x => x.OnSignerSetExternalRecordId!).ToList());
                            if (sourceIds != null && sourceIds.Any())
                            {
                                crewScreenFieldColumns = await GetCrewScreenFieldColumnAsync(sourceIds, token);
                            }
                        }

                        // Rows are wrapped only after the overlap processing has merged or removed
                        // raw records. _crewChangeListOnLoad keeps clones of that processed state,
                        // so later edits do not change it. The back-date dialog uses those clones
                        // to send each service's dates as they were on load.
                        CrewChangeList = new SpecialisedObservableCollection<CrewChangeB2BResponseViewModel>(result.Select(x => new CrewChangeB2BResponseViewModel(x, NavigationContext, false, RevertSelectedSignOffDate)).ToList());
                        _crewChangeListOnLoad = result.Select(x => x.GetClone()).ToList();
                        CrewChangeList.ToList().ForEach(crew =>
                        {
                            // Marks each row as loaded. This happens before the defaults below are
                            // written into the rows.
                            crew.IsInitialLoadDone = true;
                        });

                        // With travel enabled, each row defaults to one travel day on each side
                        // that has a service. The sign-off date is the crew change date, unless
                        // the off-signer's service starts later, in which case it moves to that
                        // start. For example, date 5 Mar and service start 8 Mar give a sign-off
                        // on 8 Mar.
                        if (IsShowTravelColumn && CrewChangeList != null && CrewChangeList.Any())
                        {
                            CrewChangeList.ToList().ForEach(crew =>
                            {
                                DateTime today = SelectedSignOffDate?.Date ?? DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                                // Unlike the sign-off date, the sign-on date is not clamped to any
                                // service start.
                                crew.SignOnDate = SelectedSignOffDate!.Value.Date;
                                crew.SignOffDate = today < crew.OffSignerServiceStartDate ? crew.OffSignerServiceStartDate : today;

                                if (!string.IsNullOrWhiteSpace(crew.OffSignerServiceId))
                                {
                                    crew.OffSignerTravelDays = 1;
                                }

                                if (!string.IsNullOrWhiteSpace(crew.OnSignerServiceId))
                                {
                                    crew.OnSignerTravelDays = 1;
                                }
                            });
                        }

                        if (crewScreenFieldColumns != null && crewScreenFieldColumns.Any())
                        {
                            // A row is editable when it has no external record id or when the
                            // field lookup returned nothing for that id. Any returned entry for
                            // its source id makes that side read-only. The sign-on, replan and
                            // default flags are then recomputed, because they depend on those
                            // editability flags.
                            foreach (CrewChangeB2BResponseViewModel item in CrewChangeList)
                            {
                                item.IsEditOnSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OnSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OnSignerSetExternalRecordId);
                                item.IsEditOffSignerRecordAllowed = string.IsNullOrWhiteSpace(item.OffSignerSetExternalRecordId) || !crewScreenFieldColumns.Any(x => x.SourceId == item.OffSignerSetExternalRecordId);

                                item.SetDisableSignOn();
                                item.SetDisableReplan();
                                item.SetDefaultsForSignOnSignOff();
                            }
                        }

                        // fetch the paid up date for each crew based on the latest set service record
                        List<string> serviceIds = result.Select(x => x.OffSignerServiceId).ToList();
                        await GetPayPeriodDetails(serviceIds, token);
                    }
                }

                // Without travel columns, the contract end equals the clamped sign-off date. With
                // travel, it is set from travel days elsewhere.
                if (CrewChangeList != null && !IsShowTravelColumn)
                {
                    DateTime date = SelectedSignOffDate.HasValue ? SelectedSignOffDate.Value.Date : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    CrewChangeList.ForEach(x => x.SignOffDate = date < x.OffSignerServiceStartDate ? x.OffSignerServiceStartDate : date);
                    CrewChangeList.ForEach(x => x.ContractEndDate = x.SignOffDate);
                }

                // The order matters. Leave period sets the contract end and leave length.
                // UpdateLeaveDays builds the vacation window from them. UpdateReplanDates starts
                // the re-plan after that vacation ends.
                UpdateLeavePeriod(false);
                UpdateLeaveDays();
                UpdateReplanDates(false);

                // ser crew change replan check and update
                if (IsShowReplanColumn)
                {
                    await GetTrainingBookingStatusesAsync(token);
                    await SetReplanRestriction(token, false);
                }

                // set model properties
                SelectedSignOffReason = VMService.ModuleService.GlobalSettings?.CrewChangeB2BDefaultSignOffReason;
                SelectedSignOnReason = EnumsHelper.GetKeyValue(CrewSignOffType.STN);

                // set selected port
                PortDetail? portDetail = parameterDictionary["PortDetail"] as PortDetail;
                if (portDetail != null)
                {
                    SelectedPort = new PortLookupWrapper(portDetail);
                }

                if (parameterDictionary.ContainsKey("Action"))
                {
                    _refreshAfterSave = parameterDictionary["Action"] as System.Action;
                }

                //Update Save Command Enable/Disble for first time load after the all the data has been set
                RaiseCommandChanges();
            }

            // Runs even when no parameter dictionary was passed, against whatever list exists. The
            // line below overwrites every row's re-plan flag with "enabled and column shown". This
            // includes rows that the restriction pass above had switched off only through
            // IsRePlan.
            if (CrewChangeList != null)
            {
                int count = 1;
                foreach (var item in CrewChangeList)
                {
                    item.SerialNumber = count++;
                    item.IsRePlan = !item.DisableReplan && IsShowReplanColumn;
                    // Rows call back into ReviseReplan when their own values change, so the leave
                    // and re-plan dates stay in step.
                    item.OnReviseReplan = ReviseReplan;
                }
            }

            if (CrewChangeList != null && CrewChangeList.Any())
            {
                // Subscribing after all defaults are written keeps the load itself from
                // re-evaluating commands once per row property. SetStartMarkDirty is also applied
                // after the load values.
                CrewChangeList.ToList().ForEach(crew =>
                {
                    crew.SetStartMarkDirty();
                    crew.PropertyChanged += OnCrewDetailPropertyChanged;
                });
            }

            RaiseCommandChanges();

            // These are null checks rather than IsNullOrWhiteSpace, so a row with an empty-string
            // id still counts as present.
            IsOffSignerExists = CrewChangeList != null && CrewChangeList.Where(x => x.OffSignerServiceId != null).Any();
            IsOnSignerExists = CrewChangeList != null && CrewChangeList.Where(x => x.OnSignerServiceId != null).Any();

            _isInitialLoad = false;

            // IsShowTempRankColumn is computed and never notifies on its own, so it is raised once
            // both the configuration and the rows are known.
            if (_vesselConfig != null)
            {
                RaisePropertyChanged(() => IsShowTempRankColumn);
            }
        }
        #endregion Refresh

        /// <summary>
        /// Gets the crew screen field column for the external source sets to be edited
        /// </summary>
        /// <param name="sourceIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewScreenFieldColumnDetail>?> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            List<CrewScreenFieldColumnDetail>? result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(new CrewScreenFieldColumnRequest()
                {
                    SourceIds = sourceIds,
                    TableNames = [EnumMetadataExtensions.GetCachedKey(CrewSourceTable.SET_SERVICE)]
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return result;
        }

        /// <summary>
        /// Process runway service detail record to get apy period records
        /// To be shown for set ids on crew change
        /// </summary>
        /// <param name="serviceIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetPayPeriodDetails(List<string> serviceIds, CancellationToken token)
        {
            List<PayPeriodDetails>? payPeriodDetails = null;

            AddIsBusy();
            try
            {
                payPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new PayPeriodDetailRequest() { ServiceIds = serviceIds }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (payPeriodDetails != null && payPeriodDetails.Any())
            {
                foreach (PayPeriodDetails item in payPeriodDetails)
                {
                    CrewChangeB2BResponseViewModel? crewDetails = CrewChangeList.FirstOrDefault(x => x.OffSignerServiceId == item.CrewServiceId);
                    if (crewDetails != null)
                    {
                        crewDetails.OffsignerCrewPayPeriodDetails = item;
                    }
                }
            }
        }

        private void OnCrewDetailPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save and Cancel availability is re-queried after the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked while any load or save registered through AddIsBusy is still
            // running, and whenever there is no navigation context.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Called when [NavigationContext is busy changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnNavigationContextIsBusyChanged(object? sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion Overrides

        #region Methods

        /// <summary>
        /// Builds list of crew to check whether there exists any training booking or service record overlapping the date range.
        /// </summary>
        /// <returns></returns>
        private List<CrewServiceDetailResponse> BuildCrewList()
        {
            if (CrewChangeList == null) return [];

            return CrewChangeList
                .Where(x => !string.IsNullOrWhiteSpace(x.OffSignerCrewId)
                    && x.OffSignerReplanStartDate.HasValue
                    && x.OffSignerReplanEndDate.HasValue)
                .Select(x => new CrewServiceDetailResponse()
                {
                    CrewId = x.OffSignerCrewId,
                    ServiceStartDate = x.OffSignerReplanStartDate!.Value,
                    ServiceEndDate = x.OffSignerReplanEndDate!.Value,
                })
                .ToList();
        }

        /// <summary>
        /// Both ranges are inclusive at both ends, so ranges that share a single day overlap. For
        /// example, 1–10 Mar and 10–20 Mar overlap. Any missing bound means no overlap.
        /// </summary>
        private bool IsOverlapping(DateTime? start1, DateTime? end1, DateTime? start2, DateTime? end2)
        {
            return start1.HasValue && end1.HasValue
                && start2.HasValue && end2.HasValue
                && start1.Value <= end2.Value && end1.Value >= start2.Value;
        }

        /// <summary>
        /// Gets the training movement types details asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetailsAsync(CancellationToken token)
        {
            List<CrewMovementTypesResponse>? crewMovementTypesResponses = null;

            AddIsBusy();
            try
            {
                crewMovementTypesResponses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // An empty list on cancellation or no data. The training filter then returns null, and
            // no training services are checked.
            return crewMovementTypesResponses ?? [];
        }

        /// <summary>
        /// Sets the re plan restriction.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task SetReplanRestriction(CancellationToken token, bool skipServiceCall)
        {
            if (CrewChangeList == null || !CrewChangeList.Any())
            {
                return;
            }

            CrewChangeList.ForEach(x =>
            {
                if (x.TrainingBookingList != null)
                {
                    x.TrainingBookingList.Clear();
                }
                x.TrainingBookingList = null;
            });

            List<CrewServiceDetailResponse> crewList = BuildCrewList();

            // Nothing to check when no off-signer has a complete re-plan window.
            if (crewList == null || !crewList.Any()) return;

            // get movement types list and filter out the training status ids
            List<CrewMovementTypesResponse>? movementTypesList = await GetCrewMovementTypesDetailsAsync(token);

            // parallel fetch training bookings and service details
            Task<List<SeafarerCalenderEventDetailsResponse>?> trainingTask = GetOverlappingTrainingBookingsAsync(crewList, skipServiceCall, token);
            Task<List<CrewServiceDetailResponse>?> serviceTrainingsTask = GetOverlapppingTrainingServicesAsync(crewList, movementTypesList, skipServiceCall, token);
            Task<List<CrewServiceDetailResponse>?> serviceFuturePlanningTask = GetOverlapppingFuturePlanningServicesAsync(crewList, skipServiceCall, token);

            // Wait for the tasks to complete
            try
            {
                await Task.WhenAll(trainingTask, serviceTrainingsTask, serviceFuturePlanningTask);
            }
            catch { }

            List<SeafarerCalenderEventDetailsResponse> trainingBookings = trainingTask.Status == TaskStatus.RanToCompletion ? trainingTask.Result ?? [] : [];
            List<CrewServiceDetailResponse> serviceTrainingList = serviceTrainingsTask.Status == TaskStatus.RanToCompletion ? serviceTrainingsTask.Result ?? [] : [];
            List<CrewServiceDetailResponse> serviceFuturePlanningList = serviceFuturePlanningTask.Status == TaskStatus.RanToCompletion ? serviceFuturePlanningTask.Result ?? [] : [];

            // The training and planned service results are combined and then merged with the
            // bookings by the shared extension. It decides which records count as overlapping,
            // using the movement types.
            List<CrewTraingBookingDetails>? serviceAndTrainingBookings = serviceTrainingList.Concat(serviceFuturePlanningList).ToList().GetOverlappedTrainingServiceRecords(trainingBookings, movementTypesList);

            if (serviceAndTrainingBookings != null && serviceAndTrainingBookings.Any())
            {
                serviceAndTrainingBookings.ForEach(x =>
                {
                    // Only planned service records carry a planning status. They get the vessel
                    // name and a status short code. The other records keep theirs.
                    if (!string.IsNullOrWhiteSpace(x.PlanningStatusId))
                    {
                        VesselDetailsResponse? vesselDetails = _crewVesselDetailsResponses != null ? _crewVesselDetailsResponses.FirstOrDefault(v => v.VesselId == x.VesselId) : null;
                        if (vesselDetails != null)
                        {
                            x.VesselName = vesselDetails.VesselName;
                        }

                        SetPlanningStatusShortCode(x);
                    }

                    // The booking status bit is mapped to its description. Without a match, the
                    // record's own service status is shown.
                    TableAttribute? bookingStatus = _trainingBookingStatusList != null && _trainingBookingStatusList.Any() && x.TraingBookingStatus.HasValue ? _trainingBookingStatusList.FirstOrDefault(attr => attr.BitValue == x.TraingBookingStatus.Value) : null;
                    x.BookingStatus = bookingStatus != null ? bookingStatus.AttributeDescription : x.ServiceStatus;
                });

                List<string> replanRestrictCrewIds = serviceAndTrainingBookings.Select(x => x.CrewId).ToList();

                CrewChangeList.ForEach(x =>
                {
                    // Once disabled, re-plan stays disabled here. A row already unchecked stays
                    // unchecked, and a checked row is unchecked only if re-plan is now disabled.
                    x.DisableReplan = x.DisableReplan || replanRestrictCrewIds.Contains(x.OffSignerCrewId);
                    x.IsRePlan = x.IsRePlan ? !x.DisableReplan : x.IsRePlan;

                    if (replanRestrictCrewIds.Contains(x.OffSignerCrewId))
                    {
                        // Each restricted row gets only its own crew's records, earliest first.
                        // The optional grid columns appear only when some record has an event type
                        // or a vessel name.
                        x.TrainingBookingList = serviceAndTrainingBookings.Where(y => y.CrewId == x.OffSignerCrewId).OrderBy(y => y.StartDateTime).ToList();

                        x.IsTrainingEventTypeColumnVisible = serviceAndTrainingBookings.Any(y => y.CrewId == x.OffSignerCrewId && !string.IsNullOrWhiteSpace(y.EventType));
                        x.IsVesselColumnVisible = serviceAndTrainingBookings.Any(y => y.CrewId == x.OffSignerCrewId && !string.IsNullOrWhiteSpace(y.VesselName));
                    }
                });
            }
        }

        /// <summary>
        /// Gets the overlapping training bookings asynchronous.
        /// </summary>
        /// <param name="crewList">The crew list.</param>
        /// <param name="skipServiceCall">if set to <c>true</c> [skip service call].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<SeafarerCalenderEventDetailsResponse>?> GetOverlappingTrainingBookingsAsync(List<CrewServiceDetailResponse> crewList, bool skipServiceCall, CancellationToken token)
        {
            if (_trainingBookingDetails != null)
            {
                _trainingBookingDetails.Clear();
                _trainingBookingDetails = null;
            }

            TrainingBookingSearchRequest request = new TrainingBookingSearchRequest()
            {
                CrewIds = crewList.Select(x => x.CrewId).ToList(),
                FromDate = crewList.Min(x => x.ServiceStartDate!.Value),
                ToDate = crewList.Max(x => x.ServiceEndDate!.Value),
                IsFetchForOverlappingRecords = true
            };

            AddIsBusy();
            try
            {
                _trainingBookingDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(token, request);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (_trainingBookingDetails == null)
            {
                return null;
            }

            // The service query covers one window for all crew, so a booking can fall inside it
            // without touching its own crew's window. The per-crew overlap filter removes those.
            return _trainingBookingDetails.Where(training => crewList.Any(crew => training.CrewDetail != null && training.CrewDetail.CrewId == crew.CrewId && IsOverlapping(training.StartDateTime, training.EndDateTime, crew.ServiceStartDate, crew.ServiceEndDate))).Distinct().ToList();
        }

        /// <summary>
        /// Gets the overlapppingtraining services asynchronous.
        /// </summary>
        /// <param name="crewList">The crew list.</param>
        /// <param name="movementTypes">The movement types.</param>
        /// <param name="skipServiceCall">if set to <c>true</c> [skip service call].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<CrewServiceDetailResponse>?> GetOverlapppingTrainingServicesAsync(List<CrewServiceDetailResponse> crewList, List<CrewMovementTypesResponse>? movementTypes, bool skipServiceCall, CancellationToken token)
        {
            // Training services are the statuses whose movement type allows training. When none
            // exist, there is nothing to look up and the method returns null.
            List<string>? trainingStsIds = movementTypes?.Where(x => x.IsAllowTraining).Select(x => x.StsId).ToList();

            if (trainingStsIds == null || !trainingStsIds.Any())
            {
                return null;
            }

            // Reuses the last fetched list so a date edit does not query the service again. The
            // result is null if nothing has been fetched yet.
            if (skipServiceCall)
            {
                return _crewServiceDetailsTrainingList?.Where(service => crewList.Any(crew => service.CrewId == crew.CrewId && IsOverlapping(service.ServiceStartDate, service.ServiceEndDate, crew.ServiceStartDate, crew.ServiceEndDate))).Distinct().ToList();
            }

            if (_crewServiceDetailsTrainingList != null)
            {
                _crewServiceDetailsTrainingList.Clear();
                _crewServiceDetailsTrainingList = null;
            }

            CrewServiceDetailRequest request = new CrewServiceDetailRequest()
            {
                CrewIds = crewList.Select(x => x.CrewId).Distinct().ToList(),
                StsIds = trainingStsIds,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true
            };

            AddIsBusy();
            try
            {
                _crewServiceDetailsTrainingList = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (_crewServiceDetailsTrainingList == null)
            {
                return null;
            }

            return _crewServiceDetailsTrainingList?.Where(service => crewList.Any(crew => service.CrewId == crew.CrewId && IsOverlapping(service.ServiceStartDate, service.ServiceEndDate, crew.ServiceStartDate, crew.ServiceEndDate))).Distinct().ToList();
        }

        /// <summary>
        /// Gets the overlapppingfuture planning services asynchronous.
        /// </summary>
        /// <param name="crewList">The crew list.</param>
        /// <param name="skipServiceCall">if set to <c>true</c> [skip service call].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<CrewServiceDetailResponse>?> GetOverlapppingFuturePlanningServicesAsync(List<CrewServiceDetailResponse> crewList, bool skipServiceCall, CancellationToken token)
        {
            if (skipServiceCall)
            {
                return _crewServiceDetailsFuturePlannedList?.Where(service => crewList.Any(crew => service.CrewId == crew.CrewId && IsOverlapping(service.ServiceStartDate, service.ServiceEndDate, crew.ServiceStartDate, crew.ServiceEndDate))).Distinct().ToList();
            }

            if (_crewServiceDetailsFuturePlannedList != null)
            {
                _crewServiceDetailsFuturePlannedList.Clear();
                _crewServiceDetailsFuturePlannedList = null;
            }

            // Only planned onboard services in the approved or ready planning statuses are
            // fetched. Records with no set date are excluded, and inactive crew are included.
            CrewServiceDetailRequest request = new CrewServiceDetailRequest()
            {
                CrewIds = crewList.Select(x => x.CrewId).Distinct().ToList(),
                SasIds = [Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.PLANNED))],
                StsIds = [EnumsHelper.GetKeyValue(CrewStatus.ON)],
                CsaIds = Constant.ApprovedReadyPlanningStatus,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true
            };

            AddIsBusy();
            try
            {
                _crewServiceDetailsFuturePlannedList = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (_crewServiceDetailsFuturePlannedList == null)
            {
                return null;
            }

            //fetch vessel details if records are vessels
            if (_crewServiceDetailsFuturePlannedList.Any())
            {
                // Vessel names are loaded before filtering, so SetReplanRestriction can label
                // these records.
                List<string>? vesIds = _crewServiceDetailsFuturePlannedList.Where(x => !string.IsNullOrWhiteSpace(x.VesselId)).Select(x => x.VesselId!).Distinct().ToList();
                if (vesIds != null && vesIds.Any())
                {
                    await GetVesselDetailsAsync(vesIds, token);
                }
            }

            return _crewServiceDetailsFuturePlannedList?.Where(service => crewList.Any(crew => service.CrewId == crew.CrewId && IsOverlapping(service.ServiceStartDate, service.ServiceEndDate, crew.ServiceStartDate, crew.ServiceEndDate))).Distinct().ToList();
        }

        /// <summary>
        /// Sets the planning status short code.
        /// </summary>
        /// <param name="record">The record.</param>
        private void SetPlanningStatusShortCode(CrewTraingBookingDetails record)
        {
            if (record.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED))
            {
                record.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.APPROVED);
                record.PlanningStatusDescription = CrewPlanningStatus.APPROVED.ToString();
            }
            else if (record.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.MEDICAL_HOLD))
            {
                record.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.MEDICAL_HOLD);
                record.PlanningStatusDescription = CrewPlanningStatus.MEDICAL_HOLD.ToString();
            }
        }

        /// <summary>
        /// Fetch the placeholder records for training booking statuses
        /// </summary>
        /// <param name="token"></param>
        private async Task GetTrainingBookingStatusesAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _trainingBookingStatusList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Gets the vessel details asynchronous.
        /// </summary>
        /// <param name="vesselIds">The vessel ids.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetVesselDetailsAsync(List<string> vesselIds, CancellationToken token)
        {
            if (vesselIds != null && vesselIds.Any())
            {
                VesselDetailsRequest request = new VesselDetailsRequest() { VesselIds = vesselIds };
                _crewVesselDetailsResponses = await VMService.DataService.VesselServiceCoreAPI.GetVesselDetails(request, token);
            }
        }

        /// <summary>
        /// Gets the vessel configuration details asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetVesselConfigDetailsAsync(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;
            }

            AddIsBusy();
            try
            {
                _vesselConfig = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(_vesselId!, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // raise notification to ensure that the ui section (cells in grid loose focus and disable)
            // get updated when replan section is available or not
            if (_vesselConfig != null)
            {
                RaisePropertyChanged(() => IsShowReplanColumn);
                RaisePropertyChanged(() => IsShowTravelColumn);
            }
        }

        /// <summary>
        /// Gets the atribute defaultss
        /// </summary>
        /// <param name="token"></param>
        private async Task GetAttributeDefValues(CancellationToken token)
        {
            List<TableAttribute>? att = null;

            AddIsBusy();
            try
            {
                att = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("DefaultLeavePeriodPercentage", token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Only the first attribute row is used, and its bit value is the percentage.
            _defaultLeavePeriodPercentage = att != null && att.Any() ? (int)att.First().BitValue : null;
        }

        /// <summary>
        /// Gets the global settings in key value pair.
        /// </summary>
        private async Task GetGlobalSettingsInKeyValuePairAsync(CancellationToken token)
        {
            Dictionary<string, string>? settings = null;

            AddIsBusy();
            try
            {
                // get vacation service planning gap days and the approval service planning gap days
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>
                {
                    "GBL_CRW_CrewChangeB2B_LeaveGapDays",
                    "GBL_CRW_CrewChangeB2B_PlanningGapDays"
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Extract specific settings

            if (settings != null)
            {
                string? vacationServiceValue = settings.TryGetValueCustom("GBL_CRW_CrewChangeB2B_LeaveGapDays");
                // TryParse writes 0 into the field before a failure is detected. The fallback then
                // overwrites it with 1.
                if (!int.TryParse(vacationServiceValue, out _leaveGapDays))
                {
                    _leaveGapDays = 1;
                }

                string? approvalServiceValue = settings.TryGetValueCustom("GBL_CRW_CrewChangeB2B_PlanningGapDays");
                if (!int.TryParse(approvalServiceValue, out _planningGapDays))
                {
                    _planningGapDays = 1;
                }
            }
        }

        /// <summary>
        /// Gets the contract length units.
        /// </summary>
        private void GetContractLengthUnits()
        {
            ContractLengthUnits = new List<Lookup>();
            foreach (var item in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                ContractLengthUnits.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(item), Description = EnumsHelper.GetDescription(item) });
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            AddValidations();

            // if user clicked save without selecting anything, button should be disabled, but in edge
            // cases the button is not disabled and thsi message will be shown.
            List<CrewChangeB2BResponseViewModel> crewChangeListWithSignOnOff = CrewChangeList.Where(x => (x.IsSignOff == true && !string.IsNullOrWhiteSpace(x.OffSignerServiceId)) || x.IsSignOn == true && !string.IsNullOrWhiteSpace(x.OnSignerServiceId)).ToList();

            if (!crewChangeListWithSignOnOff.Any())
            {
                VMService.DialogService.Alert("Please select one or more records for signing in or out.");
                return;
            }

            if (this.Validate())
            {
                ProcessSaveCrewChange(crewChangeListWithSignOnOff);
            }
        }

        /// <summary>
        /// Checks if pay is closed or not
        /// </summary>
        /// <param name="crewChangeRecords"></param>
        /// <returns></returns>
        private bool CheckIfPayPeriodIsClosedOrDateOverlapsWithPayPeriod(List<CrewChangeB2BResponseViewModel>? crewChangeRecords)
        {
            if (crewChangeRecords == null || !crewChangeRecords.Any())
                return true;

            foreach (CrewChangeB2BResponseViewModel item in crewChangeRecords)
            {
                PayPeriodDetails? payPeriod = item.OffsignerCrewPayPeriodDetails;

                if (payPeriod?.IsPermanentEmployee != true)
                    continue;

                bool isPaidFully = payPeriod.IsServicePaiUpFully;
                // A partial payment blocks only when a pay id exists and the chosen date is not
                // after the paid-up date. For example, paid up to 31 Mar blocks a 31 Mar date but
                // not 1 Apr.
                bool isPaidPartially = !isPaidFully
                    && !string.IsNullOrWhiteSpace(payPeriod.PayId)
                    && payPeriod.PaidUptoDate.HasValue
                    && SelectedSignOffDate.HasValue
                    && SelectedSignOffDate.Value <= payPeriod.PaidUptoDate.Value;

                if (isPaidFully || isPaidPartially)
                {
                    VMService.DialogService.Alert(new DialogParameters()
                    {
                        Content = $"Payroll for the month of {payPeriod.PaidUptoDate?.ToString("MMMM yyyy")} has already been processed and paid.\nThe crew change date cannot be applied in this case.",
                        OkButtonContent = "Ok",
                        Header = "Alert"
                    });

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Processes the save crew change.
        /// </summary>
        /// <param name="crewChangeListWithSignOnOff">The crew change list with sign on off.</param>
        private void ProcessSaveCrewChange(List<CrewChangeB2BResponseViewModel> crewChangeListWithSignOnOff)
        {
            DateTime date = SelectedSignOffDate.HasValue ? SelectedSignOffDate.Value.Date : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            List<CrewChangeDetail> crewChangeDetailList = new List<CrewChangeDetail>();
            foreach (var crewChangeRecord in crewChangeListWithSignOnOff)
            {
                CrewChangeDetail crewChangeDetail = new CrewChangeDetail()
                {
                    BerthId = crewChangeRecord.BerthId,
                    VesselId = crewChangeRecord.VesselId,
                    OffSignerServiceId = crewChangeRecord.OffSignerServiceId,
                    SignOffReasonId = SelectedSignOffReason,
                    SignOnReasonId = SelectedSignOnReason,
                    PortId = SelectedPort?.Entity?.PortIdentifier,
                    BerthRankId = crewChangeRecord.BerthRankId,
                    OffSignerCrewId = crewChangeRecord.OffSignerCrewId,
                    OffSignerIsOverlapping = crewChangeRecord.OffSignerIsOverlapping,
                    ContractEndDate = IsShowTravelColumn ? crewChangeRecord.ContractEndDate : crewChangeRecord.SignOffDate,

                    IsSignOff = crewChangeRecord.IsSignOff,
                    IsSignOn = crewChangeRecord.IsSignOn,

                    OnSignerServiceId = crewChangeRecord.OnSignerServiceId,
                    OnSignerCrewId = crewChangeRecord.OnSignerCrewId,
                    IsUpdateOnSignerRank = crewChangeRecord.IsUpdateOnSignerRank,

                    SignOnDate = SelectedSignOffDate!.Value.Date,
                    SignOffDate = crewChangeRecord.SignOffDate,
                    ContractStartDate = IsShowTravelColumn ? crewChangeRecord.ContractStartDate : SelectedSignOffDate!.Value.Date,

                    OverlapDays = crewChangeRecord.OnSignerOverlapDays,
                    ContractLength = crewChangeRecord.OnSignerContractLength.GetValueOrDefault(),
                    ContractLengthUnit = crewChangeRecord.OnSignerContractLengthUnit,
                    OverwriteOverlappingRecords = crewChangeRecord.OverwriteOverlappingRecords,
                    IsRankTemporary = crewChangeRecord.IsRankTemporary,

                    OffSignerLeavePeriod = crewChangeRecord.OffSignerLeavePeriod,
                    OffSignerLeavePeriodUnit = crewChangeRecord.OffSignerLeavePeriodUnit,
                    IsRePlan = crewChangeRecord.IsRePlan,
                    OffSignerReplanStartDate = crewChangeRecord.OffSignerReplanStartDate,
                    OffSignerReplanEndDate = crewChangeRecord.OffSignerReplanEndDate,
                    OffSignerReplanContractLength = crewChangeRecord.OffSignerReplanContractLength,
                    OffSignerReplanContractLengthUnit = crewChangeRecord.OffSignerReplanContractLengthUnit,
                    OffSignerTravelDays = crewChangeRecord.OffSignerTravelDays,
                    OnSignerTravelDays = crewChangeRecord.OnSignerTravelDays,
                    OnSignerServiceNewEndDate = AddDaysToDate(date, crewChangeRecord.OnSignerContractLength.GetValueOrDefault(), crewChangeRecord.OnSignerContractLengthUnit),

                    OnSignerBerthLeavePeriod = crewChangeRecord.OnSignerBerthLeavePeriod,
                    OnSignerBerthLeavePeriodUnit = crewChangeRecord.OnSignerBerthLeavePeriodUnit,

                    OffSignerServiceIdExternal = crewChangeRecord.OffSignerServiceIdExternal,
                    OffSignerServiceStartDate = crewChangeRecord.OffSignerServiceStartDate,

                    OffSignerVacationStartDate = crewChangeRecord.OffSignerVacationStartDate,
                    OffSignerVacationEndDate = crewChangeRecord.OffSignerVacationEndDate,
                };
                crewChangeDetailList.Add(crewChangeDetail);
            }

            // The source location is tagged only when there is no lineup. A signing-off row takes
            // the sign-off type even when it also signs on.
            if (string.IsNullOrWhiteSpace(_lineupId) && crewChangeDetailList != null && crewChangeDetailList.Any())
            {
                crewChangeDetailList.ForEach(x =>
                {
                    if (x.IsSignOff)
                    {
                        x.SetDPLocation = _crewChangeTransferSource == default ? EnumsHelper.GetKeyValue(CrewChangeSourceType.B2B_PLANNING) : EnumsHelper.GetKeyValue(CrewChangeSourceType.RELIEF_PLAN);
                    }
                    else if (x.IsSignOn)
                    {
                        x.SetDPLocation = _crewChangeTransferSource == default ? EnumsHelper.GetKeyValue(CrewChangeSourceType.CREW_CHANGE_B2B) : EnumsHelper.GetKeyValue(CrewChangeSourceType.RELIEF_MANAGEMENT);
                    }
                });
            }

            // The save runs unawaited. Its own handlers report cancellation, success and failure,
            // and any other exception is not observed here.
            Task task = SaveCrewChangeDetailsAsync(crewChangeDetailList);
        }

        /// <summary>
        /// Gets the crew change B2B vacation reuse details asynchronous.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        private async Task<List<CrewChangeB2BVacationReuseResponse>?> GetCrewChangeB2BVacationReuseDetailsAsync(CrewChangeB2BServiceRequest request, CancellationToken token)
        {
            List<CrewChangeB2BVacationReuseResponse>? response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewChangeB2BVacationReuseDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return response;
        }

        /// <summary>
        /// Saves the crew change detail asynchronous.
        /// </summary>
        /// <param name="crewChangeDetailList">The crew change detail list.</param>
        private async Task SaveCrewChangeDetailsAsync(List<CrewChangeDetail>? crewChangeDetailList)
        {
            if (crewChangeDetailList == null || !crewChangeDetailList.Any())
            {
                return;
            }

            // Replaces the load token, so a load still in flight is cancelled once the save
            // starts.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<CrewServiceDetailResponse>? onShoreServiceRecordInRange = new List<CrewServiceDetailResponse>();
            List<BackDateServiceDetails> backDateDetailsRequestList = new List<BackDateServiceDetails>();

            CrewChangeB2BServiceRequest? request = new CrewChangeB2BServiceRequest()
            {
                CrewChangeDetails = crewChangeDetailList,
                LineupId = _lineupId,
                IsCrewChangeForVesselOnborad = false,
                VesselStatusId = _vesselStatus,
                CanAutoCreateLineups = _vesselConfig!.CrewChangeAutoCreateLineup,
                PortId = SelectedPort?.Entity?.PortIdentifier,
                PortName = SelectedPort?.Entity?.PortName,
                VesselName = _vesselName,
                CanAutoCreateLeavesAtSignOn = _vesselConfig!.CrewChangeAutoCreateLeave,
            };

            List<CrewChangeB2BVacationReuseResponse>? vacationResponse = await GetCrewChangeB2BVacationReuseDetailsAsync(request, token);

            if (vacationResponse != null && vacationResponse.Any())
            {
                // The server's reuse answer overwrites the on-signer leave period and unit. The
                // off-signer side takes only the existing vacation id.
                foreach (var detail in request.CrewChangeDetails!.Where(d => d != null))
                {
                    if (detail.IsSignOn)
                    {
                        CrewChangeB2BVacationReuseResponse? vacation = vacationResponse.FirstOrDefault(v => v.ServiceId == detail.OnSignerServiceId);
                        if (vacation != null)
                        {
                            detail.OnSignerExistingVacationServiceId = vacation.ExistingVacationServiceId;
                            detail.OnSignerLeavePeriod = vacation.LeavePeriod;
                            detail.OnSignerLeavePeriodUnit = vacation.LeavePeriodUnit;
                        }
                    }

                    if (detail.IsSignOff)
                    {
                        CrewChangeB2BVacationReuseResponse? vacation = vacationResponse.FirstOrDefault(v => v.ServiceId == detail.OffSignerServiceId);
                        if (vacation != null)
                        {
                            detail.OffSignerExistingVacationServiceId = vacation.ExistingVacationServiceId;
                        }
                    }
                }
            }

            if (CrewRoleRightsBasedAction.EditPayrollLinkServiceRecord)
            {
                // Onshore records that overlap an on-signer's new onboard period are sent as
                // cancelled. The back-date dialog can then reverse pay already recorded for them.
                onShoreServiceRecordInRange = await GetOnShoreServiceRecordsInRange(request.CrewChangeDetails
                    .Where(x => !string.IsNullOrWhiteSpace(x.OnSignerServiceId) && x.IsSignOn == true).ToList());

                // get any on-shore service record that overlaps with the onboard record for onsigning when pay is processed to cancel it
                if (onShoreServiceRecordInRange != null && onShoreServiceRecordInRange.Any())
                {
                    foreach (CrewServiceDetailResponse item in onShoreServiceRecordInRange)
                    {
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = item.CrewId, SetId = item.ServiceId, StsId = item.StsId, ServiceStartDate = item.ServiceStartDate, ServiceEndDate = item.ServiceEndDate, IsCancelled = true });
                    }
                }
            }

            // backdate pay service detail
            foreach (CrewChangeDetail detail in request.CrewChangeDetails!.Where(d => d != null))
            {
                // if vacation service has been auto created and to be auto created
                if (!string.IsNullOrWhiteSpace(detail.OnSignerServiceId) && detail.IsSignOn == true)
                {
                    // On-signer vacation starts the gap days after the new end date. For example,
                    // end 24 Mar with gap 1 gives 25 Mar. The end date is set only when a leave
                    // period and unit exist.
                    detail.OnSignerVacationStartDate = Convert.ToDateTime(detail.OnSignerServiceNewEndDate).AddDays(_leaveGapDays);
                    if (detail.OnSignerLeavePeriod.HasValue && !string.IsNullOrWhiteSpace(detail.OnSignerLeavePeriodUnit))
                    {
                        detail.OnSignerVacationEndDate = AddDaysToDate(detail.OnSignerVacationStartDate.Value, detail.OnSignerLeavePeriod.Value, detail.OnSignerLeavePeriodUnit);
                    }
                }

                if (IsShowTravelColumn && !string.IsNullOrWhiteSpace(detail.OnSignerServiceId) && detail.IsSignOn == true)
                {
                    // On-signer travel runs from the contract start to the day before sign-on. For
                    // example, sign-on 10 Mar with one travel day gives 9–9 Mar.
                    detail.OnSignerTransitStartDate = detail.ContractStartDate;
                    detail.OnSignerTransitEndDate = detail.SignOnDate!.Value.AddDays(-1);
                }

                if (IsShowTravelColumn && !string.IsNullOrWhiteSpace(detail.OffSignerServiceId) && detail.IsSignOff == true)
                {
                    // Off-signer travel runs from the day after sign-off to the contract end. For
                    // example, sign-off 10 Mar and contract end 11 Mar give 11–11 Mar.
                    detail.OffSignerTransitStartDate = detail.SignOffDate!.Value.AddDays(1);
                    detail.OffSignerTransitEndDate = detail.ContractEndDate;
                }

                if (CrewRoleRightsBasedAction.EditPayrollLinkServiceRecord)
                {
                    // service onsigner record
                    if (!string.IsNullOrWhiteSpace(detail.OnSignerServiceId) && detail.IsSignOn == true)
                    {
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = detail.OnSignerCrewId, SetId = detail.OnSignerServiceId, StsId = EnumsHelper.GetKeyValue(CrewStatus.ON), ServiceStartDate = detail.SignOnDate, ServiceEndDate = detail.OnSignerServiceNewEndDate });
                    }

                    // service offsigner record
                    if (!string.IsNullOrWhiteSpace(detail.OffSignerServiceId) && detail.IsSignOff == true)
                    {
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = detail.OffSignerCrewId, SetId = detail.OffSignerServiceId, StsId = EnumsHelper.GetKeyValue(CrewStatus.ON), ServiceStartDate = detail.OffSignerServiceStartDate, ServiceEndDate = detail.SignOffDate });
                    }

                    // service future planning record ... new record
                    if (IsShowReplanColumn && !string.IsNullOrWhiteSpace(detail.OffSignerServiceId) && detail.IsRePlan == true)
                    {
                        // New records have no set id, so a fresh TempId is stored on both the pay
                        // entry and the detail. The saved records can then be matched back to
                        // their pay entries.
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = detail.OffSignerCrewId, TempId = detail.OffSignerReplanTempId = Guid.NewGuid(), StsId = EnumsHelper.GetKeyValue(CrewStatus.ON), ServiceStartDate = detail.OffSignerReplanStartDate, ServiceEndDate = detail.OffSignerReplanEndDate });
                    }

                    // service - vacation
                    if (vacationResponse != null && vacationResponse.Any())
                    {
                        List<CrewChangeB2BVacationReuseResponse> matchingVacations = vacationResponse.Where(v => !string.IsNullOrWhiteSpace(v.ExistingVacationServiceId)
                            && (v.ExistingVacationServiceId == detail.OnSignerExistingVacationServiceId ||
                                v.ExistingVacationServiceId == detail.OffSignerExistingVacationServiceId)).ToList();

                        foreach (CrewChangeB2BVacationReuseResponse vacation in matchingVacations)
                        {
                            // An existing on-signer vacation is adjusted only when the vessel
                            // auto-creates leave. An existing off-signer vacation is always
                            // adjusted.
                            if (_vesselConfig != null && _vesselConfig.CrewChangeAutoCreateLeave)
                            {
                                // existing vacation matches on signer
                                if (vacation.ExistingVacationServiceId == detail.OnSignerExistingVacationServiceId)
                                {
                                    backDateDetailsRequestList.Add(
                                        new BackDateServiceDetails() { CrewId = detail.OnSignerCrewId, SetId = detail.OnSignerExistingVacationServiceId, StsId = EnumsHelper.GetKeyValue(CrewStatus.TVL), ServiceStartDate = detail.OnSignerVacationStartDate, ServiceEndDate = detail.OnSignerVacationEndDate });
                                }
                            }

                            // existing vacation matches off signer
                            if (vacation.ExistingVacationServiceId == detail.OffSignerExistingVacationServiceId)
                            {
                                backDateDetailsRequestList.Add(
                                    new BackDateServiceDetails() { CrewId = detail.OffSignerCrewId, SetId = detail.OffSignerExistingVacationServiceId, StsId = EnumsHelper.GetKeyValue(CrewStatus.TVL), ServiceStartDate = detail.OffSignerVacationStartDate, ServiceEndDate = detail.OffSignerVacationEndDate });
                            }
                        }

                        // service vacation ... new record
                        if (_vesselConfig != null && _vesselConfig.CrewChangeAutoCreateLeave && !string.IsNullOrWhiteSpace(detail.OnSignerServiceId) && detail.IsSignOn == true && string.IsNullOrWhiteSpace(detail.OnSignerExistingVacationServiceId))
                        {
                            // service vacation - on signer
                            backDateDetailsRequestList.Add(
                                new BackDateServiceDetails() { CrewId = detail.OnSignerCrewId, TempId = detail.OnSignerVacationTempId = Guid.NewGuid(), StsId = EnumsHelper.GetKeyValue(CrewStatus.TVL), ServiceStartDate = detail.OnSignerVacationStartDate, ServiceEndDate = detail.OnSignerVacationEndDate });
                        }

                        // service vacation - off signer ... new record
                        if (!string.IsNullOrWhiteSpace(detail.OffSignerServiceId) && detail.IsSignOff == true && string.IsNullOrWhiteSpace(detail.OffSignerExistingVacationServiceId))
                        {
                            // service vacation - off signer
                            backDateDetailsRequestList.Add(
                                new BackDateServiceDetails() { CrewId = detail.OffSignerCrewId, TempId = detail.OffSignerVacationTempId = Guid.NewGuid(), StsId = EnumsHelper.GetKeyValue(CrewStatus.TVL), ServiceStartDate = detail.OffSignerVacationStartDate, ServiceEndDate = detail.OffSignerVacationEndDate });
                        }
                    }

                    // service travel on signer
                    if (detail.OnSignerTransitStartDate.HasValue && detail.OnSignerTransitEndDate.HasValue)
                    {
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = detail.OnSignerCrewId, TempId = detail.OnSignerTransitTempId = Guid.NewGuid(), StsId = EnumsHelper.GetKeyValue(CrewStatus.TRN), ServiceStartDate = detail.OnSignerTransitStartDate, ServiceEndDate = detail.OnSignerTransitEndDate });
                    }

                    // service travel off signer
                    if (detail.OffSignerTransitStartDate.HasValue && detail.OffSignerTransitEndDate.HasValue)
                    {
                        backDateDetailsRequestList.Add(
                            new BackDateServiceDetails() { CrewId = detail.OffSignerCrewId, TempId = detail.OffSignerTransitTempId = Guid.NewGuid(), StsId = EnumsHelper.GetKeyValue(CrewStatus.TRN), ServiceStartDate = detail.OffSignerTransitStartDate, ServiceEndDate = detail.OffSignerTransitEndDate });
                    }
                }
            }

            //Get all the crew change details onsigners
            List<CrewChangeDetail> crewChangeDetailsOnsigners = request.CrewChangeDetails
                    .Where(x => !string.IsNullOrWhiteSpace(x.OnSignerServiceId) && x.IsSignOn == true).ToList();

            //fetch all the active records in all berths of the onsigners and exclude records which are not eligible to trim
            //Eg: switch crew is OW and contains 2 separate services, like OW joined on vessel and OW signer joined for the raliever
            //both are current services and in such cases trimed set will not be auto trimmed
            List<CrewServiceDetailResponse>? activeServiceRecords = await GetOnShoreServiceRecords(crewChangeDetailsOnsigners.Select(x => x.OnSignerCrewId).ToList());
            // Onshore services already running for the on-signers are trimmed to end the day
            // before the new contract start, and the trim becomes a back-date entry.
            if (activeServiceRecords != null && activeServiceRecords.Any())
            {
                List<BackDateServiceDetails> trimmedRecords = TrimOnShoreServiceRecords(activeServiceRecords, crewChangeDetailsOnsigners);

                if (trimmedRecords.Any())
                {
                    backDateDetailsRequestList.AddRange(trimmedRecords);
                }
            }

            if (backDateDetailsRequestList.Any())
            {
                // The save is passed into the dialog as a callback, so it runs only when the user
                // confirms there. Without any pay entries, it runs at once.
                await NavigateBackDateDialog(new BackDateDetailsRequest() { ServiceList = backDateDetailsRequestList, IsFetchAdditionalCrewDetails = true }, async () => await SaveCrewChangeB2BDetailsAsync(request, crewChangeDetailList, token), vacationResponse, onShoreServiceRecordInRange, activeServiceRecords, token);
            }
            else
            {
                await SaveCrewChangeB2BDetailsAsync(request, crewChangeDetailList, token);
            }
        }

        /// <summary>
        /// Gets bounded onshore service records in range asynchronous.
        /// </summary>
        /// <param name="crewChangeDetails">The crew change details.</param>
        /// <returns></returns>
        private async Task<List<CrewServiceDetailResponse>?> GetOnShoreServiceRecordsInRange(List<CrewChangeDetail> crewChangeDetails)
        {
            if (crewChangeDetails != null && crewChangeDetails.Any())
            {
                List<CrewServiceDetailResponse>? serviceRecords = null;

                CrewServiceDetailRequest request = new CrewServiceDetailRequest()
                {
                    CrewIds = crewChangeDetails.Select(x => x.OnSignerCrewId).Distinct().ToList(),
                    SasIds = [EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.IN_PROGRESS)],
                    ExcludeTBARecords = true,
                    IncludeInactiveCrews = true,
                    StsIdsToExclude = ["OB", "OV"] // Always only on-shore records. KDCrewService only logs events for onshore services, so there's no need to track OB/OV records for back date updates. The relevant status IDs (OB, OV) exist in the Crewing DB, and OV specifically refers to Vessel Joined.
                };

                AddIsBusy();
                try
                {
                    // Uses the current token rather than a passed one. This is the save token
                    // created in SaveCrewChangeDetailsAsync.
                    serviceRecords = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                List<CrewServiceDetailResponse>? onshoreRecordsInRange = serviceRecords?.Where(sr => crewChangeDetails.Any(ccd => sr.CrewId == ccd.OnSignerCrewId && sr.ServiceIdExternal != sr.ServiceId && sr.ServiceStartDate <= ccd.OnSignerServiceNewEndDate && sr.ServiceEndDate >= ccd.SignOnDate)).ToList();
                return onshoreRecordsInRange;
            }

            return null;
        }

        /// <summary>
        /// Gets the on shore service records.
        /// </summary>
        /// <param name="crewIds">The crew ids.</param>
        /// <returns></returns>
        private async Task<List<CrewServiceDetailResponse>?> GetOnShoreServiceRecords(List<string> crewIds)
        {
            if (crewIds == null || !crewIds.Any())
            {
                return null;
            }

            List<CrewServiceDetailResponse>? serviceRecords = null;

            CrewServiceDetailRequest request = new CrewServiceDetailRequest()
            {
                CrewIds = crewIds,
                SasIds = [EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.IN_TRANSIT)],
                StsIdsToExclude = [EnumsHelper.GetKeyValue(CrewStatus.ON)], // Always only on-shore records. KDCrewService only logs events for onshore services, so there's no need to track OB/OV records for back date updates. The relevant status IDs (OB, OV) exist in the Crewing DB, and OV specifically refers to Vessel Joined.
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true
            };

            AddIsBusy();
            try
            {
                serviceRecords = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return serviceRecords;
        }

        /// <summary>
        /// Fetch onshore services and trim if any is found
        /// </summary>
        /// <param name="serviceRecords"></param>
        /// <param name="crewChangeDetails"></param>
        private List<BackDateServiceDetails> TrimOnShoreServiceRecords(List<CrewServiceDetailResponse>? serviceRecords, List<CrewChangeDetail> crewChangeDetails)
        {
            List<BackDateServiceDetails> backDateDetailsRequestList = new List<BackDateServiceDetails>();

            foreach (var crewChangeDetail in crewChangeDetails)
            {
                var matchingServiceRecord = serviceRecords.FirstOrDefault(x => x.CrewId == crewChangeDetail.OnSignerCrewId);
                if (matchingServiceRecord != null && crewChangeDetail != null &&
                    matchingServiceRecord.ServiceEndDate > crewChangeDetail.ContractStartDate &&
                    matchingServiceRecord.ServiceStartDate <= crewChangeDetail.ContractStartDate.Value.AddDays(-1))
                {
                    backDateDetailsRequestList.Add(new BackDateServiceDetails()
                    {
                        CrewId = matchingServiceRecord.CrewId,
                        SetId = matchingServiceRecord.ServiceId,
                        StsId = matchingServiceRecord.StsId,
                        ServiceStartDate = matchingServiceRecord.ServiceStartDate,
                        ServiceEndDate = crewChangeDetail.ContractStartDate!.Value.AddDays(-1)
                    });
                }
            }

            return backDateDetailsRequestList;
        }

        /// <summary>
        /// Navigates the back date dialog.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="saveServiceDetails">The save service details.</param>
        /// <param name="vacationResponse">The vacation response.</param>
        /// <param name="overlappingRecords">The overlapping records.</param>
        /// <param name="activeServiceRecords">The active service records.</param>
        /// <param name="token">The token.</param>
        private async Task NavigateBackDateDialog(BackDateDetailsRequest? request, Func<Task<UpdateResponse<List<PrimaryKeyGuidMapper>?>?>?>? saveServiceDetails, List<CrewChangeB2BVacationReuseResponse>? vacationResponse, List<CrewServiceDetailResponse>? overlappingRecords, List<CrewServiceDetailResponse>? activeServiceRecords, CancellationToken token)
        {
            BackDateDetailsResponse? backDateDetails = null;

            AddIsBusy();
            try
            {
                backDateDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetBackDateDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (backDateDetails != null && backDateDetails.CrewBackDateDetails != null && backDateDetails.CrewBackDateDetails.Any())
            {
                List<string> overlappingRecordsSetIds = overlappingRecords != null ? overlappingRecords.Select(x => x.ServiceId).ToList() : new List<string>();

                foreach (CrewBackDateDetails item in backDateDetails.CrewBackDateDetails)
                {
                    // Entries without a set id are new records. Ids found among the cancelled
                    // onshore overlaps are marked as overlaps, and the rest as service updates.
                    item.BackDatePayServiceType = string.IsNullOrWhiteSpace(item.SetId) ? BackDatePayServiceType.NONE : overlappingRecordsSetIds.Contains(item.SetId) ? BackDatePayServiceType.OVERLAP : BackDatePayServiceType.SERVICE;
                }

                //Contact Crew Pay Details
                CrewBackDateNavParam param = new CrewBackDateNavParam
                {
                    HideColumns = false,
                    BackDateDetails = backDateDetails,
                    SaveExecuted = saveServiceDetails,
                    ServiceDetails = GetPrevServiceDetailsForBackDate(backDateDetails.CrewBackDateDetails, vacationResponse, activeServiceRecords),
                    PayrollClosedTillDate = backDateDetails.PayrollClosedTillDate
                };

                VMService.ModuleNavigationService.Crew.NavigateToCrewBackDatePayDetailsDialogView(NavigationContext, param);
            }
            else
            {
                await saveServiceDetails!();
            }
        }

        /// <summary>
        /// Gets the previous service details for back date.
        /// </summary>
        /// <param name="backDateList">The back date list.</param>
        /// <param name="vacationResponse">The vacation response.</param>
        /// <param name="activeServiceRecords">The active service records.</param>
        /// <returns></returns>
        private List<SaveBackDateDetailsRequest>? GetPrevServiceDetailsForBackDate(List<CrewBackDateDetails> backDateList, List<CrewChangeB2BVacationReuseResponse>? vacationResponse, List<CrewServiceDetailResponse>? activeServiceRecords)
        {
            if (backDateList == null || !backDateList.Any())
            {
                return null;
            }

            List<SaveBackDateDetailsRequest> backDateServiceList = new List<SaveBackDateDetailsRequest>();

            var validBackDateList = backDateList.Where(x => string.IsNullOrWhiteSpace(x.ErrorMessage));

            if (_crewChangeListOnLoad != null)
            {
                //selected sets ( onsigners and offsigners)
                // join visible sets with crew change list load records and select on and off signers arecords seperaetly
                backDateServiceList.AddRange(validBackDateList
                    .Select(item => new
                    {
                        backDateItem = item,
                        crewItem = _crewChangeListOnLoad.FirstOrDefault(x => x.OnSignerServiceId == item.SetId)
                    })
                    .Where(a => a.crewItem != null)
                    .Select(a => new SaveBackDateDetailsRequest()
                    {
                        SetId = a.crewItem.OnSignerServiceId,
                        StsId = EnumsHelper.GetKeyValue(CrewStatus.ON),
                        SetStartDate = a.crewItem.OnSignerServiceStartDate,
                        SetEndDate = a.crewItem.OnSignerServiceEndDate
                    }));

                backDateServiceList.AddRange(validBackDateList
                    .Select(item => new
                    {
                        backDateItem = item,
                        crewItem = _crewChangeListOnLoad.FirstOrDefault(x => x.OffSignerServiceId == item.SetId)
                    })
                    .Where(a => a.crewItem != null)
                    .Select(a => new SaveBackDateDetailsRequest()
                    {
                        SetId = a.crewItem.OffSignerServiceId,
                        StsId = EnumsHelper.GetKeyValue(CrewStatus.ON),
                        SetStartDate = a.crewItem.OffSignerServiceStartDate,
                        SetEndDate = a.crewItem.OffSignerServiceEndDate
                    }));
            }

            // selected vacation sets
            if (vacationResponse != null)
            {
                backDateServiceList.AddRange(validBackDateList
                    .Select(item => new
                    {
                        backDateItem = item,
                        vacItem = vacationResponse.FirstOrDefault(x => x.ExistingVacationServiceId == item.SetId)
                    })
                    .Where(a => a.vacItem != null)
                    .Select(a => new SaveBackDateDetailsRequest()
                    {
                        SetId = a.vacItem.ExistingVacationServiceId,
                        StsId = EnumsHelper.GetKeyValue(CrewStatus.TVL),
                        SetStartDate = a.vacItem.VacationStartDateCurrent,
                        SetEndDate = a.vacItem.VacationEndDateCurrent

                    }));
            }

            // active bounded records, ie vacation, travel etc
            if (activeServiceRecords != null && activeServiceRecords.Any())
            {
                List<SaveBackDateDetailsRequest> backDateActiveServiceList = activeServiceRecords.Select(item => new SaveBackDateDetailsRequest()
                {
                    SetId = item.ServiceId,
                    StsId = item.StsId,
                    SetStartDate = item.ServiceStartDate,
                    SetEndDate = item.ServiceEndDate

                }).ToList();

                backDateServiceList.AddRange(backDateActiveServiceList);
            }

            return backDateServiceList;
        }

        /// <summary>
        /// Saves the crew change B2B details asynchronous.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="crewChangeDetailList">The crew change detail list.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<UpdateResponse<List<PrimaryKeyGuidMapper>?>?> SaveCrewChangeB2BDetailsAsync(CrewChangeB2BServiceRequest request, List<CrewChangeDetail> crewChangeDetailList, CancellationToken token)
        {
            UpdateResponse<List<PrimaryKeyGuidMapper>?> response = new UpdateResponse<List<PrimaryKeyGuidMapper>?>();

            SaveCrewChangeServiceDetailResponse? result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewChangeServiceDetailB2B(request, token);

                if (result != null && result.DeletedSetIds != null && result.DeletedSetIds.Any())
                {
                    // cancel any associated runway jobs
                    await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.IsSuccessful)
            {
                response.OperationSuccess = true;
                response.Result = result.ServiceIdGuidMappedList;

                if (string.IsNullOrWhiteSpace(_lineupId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! These Crew Change details have been saved.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Process lineup has been completed.");
                }

                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                string? contextId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : NavigationContext?.ID;
                // Only the first detail is sent. Listeners get one message per save, not one per
                // row.
                Messenger.Default.Send(new EntityChangedMessage<CrewChangeDetail>(crewChangeDetailList.First(), ChangeTypes.Add, contextId));

                if (_refreshAfterSave != null)
                {
                    _refreshAfterSave();
                }

                CloseAfterSave();

                return response;
            }

            if (string.IsNullOrWhiteSpace(_lineupId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! These crew change details have not been saved.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Process lineup has failed.");
            }

            return response;
        }

        /// <summary>
        /// Determines whether this instance can cancel.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can cancel; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCancel()
        {
            return true;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Selecteds the port changed.
        /// </summary>
        /// <param name="selectedPort">The selected port.</param>
        private void SelectedPortChanged(PortLookupWrapper? selectedPort)
        {
            SelectedPort = selectedPort;
        }

        /// <summary>
        /// Updates the crew change list port identifier.
        /// </summary>
        /// <param name="selectedPort">The selected port.</param>
        private void UpdateCrewChangeListPortId(PortLookupWrapper? selectedPort)
        {
            SetDirtyOnPage();
        }

        /// <summary>
        /// Selecteds the sign off reason changed.
        /// </summary>
        /// <param name="signOffReasonId">The sign off reason identifier.</param>
        private void SelectedSignOffReasonChanged(string? signOffReasonId)
        {
            SetDirtyOnPage();
        }

        /// <summary>
        /// Selecteds the sign on reason changed.
        /// </summary>
        /// <param name="signOnReasonId">The sign on reason identifier.</param>
        private void SelectedSignOnReasonChanged(string? signOnReasonId)
        {
            SetDirtyOnPage();
        }

        /// <summary>
        /// Selecteds the sign off date changed.
        /// </summary>
        /// <param name="seledtedSignOffDate">The seledted sign off date.</param>
        private async void SelectedSignOffDateChanged(DateTime? seledtedSignOffDate)
        {
            SetDirtyOnPage();

            if (CrewChangeList != null)
            {
                if (seledtedSignOffDate.HasValue && CrewChangeList.Any(x => seledtedSignOffDate.Value < x.OffSignerServiceStartDate && x.IsSignOff == true))
                {
                    await NavigationHelper.ShowAlertAsync("For some offsigners, the onboard service start date is after the selected date, their sign-off date will now be set to that start date.");
                }

                //pay has raised alerts, revert back selected signoff date
                bool isRevertSignOffDate = true;
                if (CrewChangeList != null && !CrewRoleRightsBasedAction.EditPayrollLinkServiceRecord)
                    isRevertSignOffDate = CheckIfPayPeriodIsClosedOrDateOverlapsWithPayPeriod(CrewChangeList.Where(x => x.IsSignOff == true && !string.IsNullOrWhiteSpace(x.OffSignerServiceId)).ToList());

                if (!isRevertSignOffDate)
                {
                    RevertSelectedSignOffDate();
                    return;
                }

                CrewChangeList.ForEach(x =>
                {
                    DateTime today = SelectedSignOffDate?.Date ?? DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                    // Sign-on takes the raw picked value, which can be null. Sign-off uses the
                    // clamped date.
                    x.SignOnDate = seledtedSignOffDate;
                    x.SignOffDate = today < x.OffSignerServiceStartDate ? x.OffSignerServiceStartDate : today;
                    x.ContractEndDate = x.SignOffDate;

                    if (x.ContractEndDate != null && x.OffSignerTravelDays != null)
                    {
                        x.ContractEndDate = x.ContractEndDate.Value.AddDays(x.OffSignerTravelDays.Value);
                    }

                    if (x.OnSignerTravelDays != null)
                    {
                        // Contract start moves back by the travel days. For example, 10 Mar with
                        // one day gives 9 Mar.
                        x.ContractStartDate = today.AddDays(-x.OnSignerTravelDays.Value);
                    }
                });

                // The leave period is not recalculated here, so a manually entered leave is kept.
                // Vacation and re-plan dates are still rebuilt.
                ReviseReplan(true, false);
            }
        }

        /// <summary>
        /// Revert sign off date
        /// </summary>
        private async void RevertSelectedSignOffDate()
        {
            await Task.Delay(100);

            _selectedSignOffDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            RaisePropertyChanged(() => SelectedSignOffDate);
        }

        /// <summary>
        /// Revises whether vessel reliever ranks will be replaced by replan rank in berth or not
        /// </summary>
        private void ReviseReplan(bool skipLeavePeriodCalculation, bool isFromTravel)
        {
            if (!skipLeavePeriodCalculation)
            {
                UpdateLeavePeriod(isFromTravel);
            }

            UpdateLeaveDays();

            if (IsShowReplanColumn)
            {
                CrewChangeList.ForEach(x =>
                {
                    x.DisableReplan = !(x.OnsignersCountExceptReliever <= 0 && !string.IsNullOrWhiteSpace(x.OffSignerCrewId)) || !x.IsSignOff;
                    x.IsRePlan = x.IsRePlan ? !x.DisableReplan : x.IsRePlan;
                });

                UpdateReplanDates(isFromTravel);

                _ = SetReplanRestriction(GetCurrentCancellationToken(), true);
            }
        }

        /// <summary>
        /// Sets the page to dirty.
        /// </summary>
        private void SetDirtyOnPage()
        {
            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        #region Date Calculations

        /// <summary>
        /// Adds the days to date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="period">The period.</param>
        /// <param name="lengthUnit">Length of the unit.</param>
        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {
            // Always calculate the next day as the on signer new end date , i.e. new service start date for calculated end date , just as in crewchangeviewmodel
            if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.MONTHS))
            {
                date = date.AddMonths(period);
            }
            else if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.WEEKS))
            {
                // The week multiplier is the numeric value of the WEEKS enum member.
                date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.WEEKS));
            }
            else
            {
                //day end comparison - if someone joins on 1st jan and is to sign in fior 15 days, that means the day count is 1  (1st Jan - 1st Jan) bu the service end date will be 1st Jan without decreasing 1 day
                // if someone else joins on 15th Jan and is to sign in for 15 days, that means the day count should be 15 ( 15 Jan - 29 Jan), but the service end date will be 28 Jan since we add 15 days to the start date.
                //hence to keep the consistency we have to subtract 1 day since we add period rar than period -1
                if (period > 0) period -= 1;

                date = date.AddDays(period);
            }

            return date;
        }
        /// <summary>
        /// Updates the leave period.
        /// </summary>
        private void UpdateLeavePeriod(bool isFromTravel)
        {
            if (CrewChangeList != null)
            {
                DateTime date = SelectedSignOffDate.HasValue ? SelectedSignOffDate.Value.Date : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                CrewChangeList.ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.OffSignerServiceId))
                    {
                        x.SignOffDate = date < x.OffSignerServiceStartDate ? x.OffSignerServiceStartDate : date;

                        if (string.IsNullOrWhiteSpace(x.OffSignerLeavePeriodUnit) || x.IsCalculateLeavePeriod)
                        {
                            // Coming from a travel edit, the contract end already includes travel,
                            // so it is not rebuilt from the sign-off date.
                            if (!isFromTravel) //on signofftravel add from the section "add vacation"
                            {
                                x.ContractEndDate = x.SignOffDate;

                                if (x.ContractEndDate != null && x.OffSignerTravelDays != null)
                                {
                                    x.ContractEndDate = x.ContractEndDate.Value.AddDays(x.OffSignerTravelDays.Value);
                                }
                            }


                            int numberOfDays = Convert.ToInt32((x.SignOffDate.Value - x.OffSignerServiceStartDate!.Value).Days) + 1;
                            int leavePeriod = (int)Math.Ceiling((decimal)((_defaultLeavePeriodPercentage * numberOfDays) / 100d)!);
                            x.OffSignerLeavePeriod = leavePeriod;
                            x.OffSignerLeavePeriodUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.DAYS);
                            x.IsCalculateLeavePeriod = true;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Updates the vacation start dates.
        /// </summary>
        private void UpdateLeaveDays()
        {
            if (CrewChangeList != null)
            {
                CrewChangeList.ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.OffSignerServiceId))
                    {
                        x.OffSignerVacationStartDate = x.ContractEndDate!.Value.AddDays(_leaveGapDays);
                        x.OffSignerVacationEndDate = AddDaysToDate(x.OffSignerVacationStartDate.Value.Date, x.OffSignerLeavePeriod.GetValueOrDefault(0), x.OffSignerLeavePeriodUnit!);
                    }
                });
            }
        }

        private void UpdateReplanDates(bool isFromTravel)
        {
            /*
            1. Crew change date will be the selected date in picker or today's date by default
            2. on signer contract end date will be the on signer new service end date
            3. Relieving date ( the crew change date ) - will be the start date of the off signers' leaves
            4. From the above date, add X (calucalted leave period value and unit from datetime input to number of days) number of calendar days and the resultant date so arrived is the leave end date
            5. Then repalcement date (vacation end date) X +1 days ( to arrive at the start date for X month X year contracts eg: 1 mnth 6 months)
            6. And get the replacement date by adding the calucalted number of days from the variable into the above date

                                      unreliving date 
                            |+++++|++++++++++++++++++++|
                            /\    vacation period
                   /\  on signer                 repalcement
                 offsigner 
            contract end date
            */

            if (CrewChangeList != null)
            {
                DateTime signOffDate = SelectedSignOffDate.HasValue ? SelectedSignOffDate.Value.Date : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                CrewChangeList.ForEach(x =>
                {
                    // A travel edit has already set the contract start, so it is only rebuilt here
                    // when the change came from elsewhere.
                    if (!isFromTravel) //on signofftravel add from the section "add vacation"
                    {
                        if (x.OnSignerTravelDays != null)
                        {
                            x.ContractStartDate = signOffDate.AddDays(-x.OnSignerTravelDays.Value);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(x.OnSignerServiceId) && x.OnSignerContractLength != null && !string.IsNullOrWhiteSpace(x.OnSignerContractLengthUnit))
                    {
                        x.OnSignerServiceNewEndDate = AddDaysToDate(signOffDate, x.OnSignerContractLength.Value, x.OnSignerContractLengthUnit);
                    }

                    if (!string.IsNullOrWhiteSpace(x.OffSignerServiceId))
                    {
                        // Re-plan starts the planning gap after the vacation ends. For example, a
                        // vacation ending 18 Mar with gap 1 gives 19 Mar. The end is cleared
                        // unless a re-plan length and unit are set.
                        x.OffSignerReplanStartDate = x.OffSignerVacationEndDate!.Value.Date.AddDays(_planningGapDays);
                        x.OffSignerReplanEndDate = x.OffSignerReplanStartDate != null && x.OffSignerReplanContractLength != null && !string.IsNullOrWhiteSpace(x.OffSignerReplanContractLengthUnit) ? AddDaysToDate(x.OffSignerReplanStartDate.Value, x.OffSignerReplanContractLength.GetValueOrDefault(0), x.OffSignerReplanContractLengthUnit) : null;
                    }
                });
            }
        }
        #endregion Date Calculations

        /// <summary>
        /// Fills the sign off reason list.
        /// </summary>
        private async Task FillSignOffReasonList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SignOffReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (SignOffReasonList != null && SignOffReasonList.Any())
            {
                // Sign-on reasons are the subset of sign-off types flagged valid for sign-on. Both
                // lists therefore come from one call.
                SignOnReasonList = SignOffReasonList.Where(x => x.IsValidForSignOn).ToList();
            }
        }

        /// <summary>
        /// Adds the validations.
        /// </summary>
        private void AddValidations()
        {
            // Each rule is added once and checked by key, so repeated saves do not register it
            // twice.
            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(FieldForValidation.SelectedSignOffReason)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(FieldForValidation.SelectedSignOffReason), () =>
                {
                    string? message = null;
                    if (string.IsNullOrWhiteSpace(SelectedSignOffReason))
                    {
                        message = "Please enter sign-off reason; this field cannot be left blank.";
                    }
                    return message;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(SelectedSignOnReason)))
            {
                ValidationRules.Add(nameof(SelectedSignOnReason), () =>
                {
                    string? message = null;
                    if (string.IsNullOrWhiteSpace(SelectedSignOnReason))
                    {
                        message = "Please enter sign-on reason; this field cannot be left blank.";
                    }
                    return message;
                });
            }

            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(FieldForValidation.SelectedPort)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(FieldForValidation.SelectedPort), () =>
                {
                    string? message = null;
                    if (SelectedPort == null)
                    {
                        message = "Please enter location; this field cannot be left blank.";
                    }
                    return message;
                });
            }

            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(FieldForValidation.SelectedSignOffDate)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(FieldForValidation.SelectedSignOffDate), () =>
                {
                    string? message = null;
                    if (SelectedSignOffDate == null)
                    {
                        message = "Please enter crew change date; this field cannot be left blank.";
                    }
                    return message;
                });
            }
        }

        /// <summary>
        /// Check if Overlap berth contains the current berth and make the changes accordingly
        /// </summary>
        private void ProcessCrewChangeListForOverLapFromCrewList(List<CrewChangeB2BResponse> crewChangeDetailList)
        {
            // Equals is called on the fetched ids, so a null berth id or service id in the results
            // throws.
            foreach (CrewListDetail overlapBerth in _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.PlanningStatusId) && x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewStatus.ADD_RELIEVER))))
            {
                //overlap berth entry
                CrewChangeB2BResponse? offsignerOverlapEntry = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlapBerth.SvlId) && x.OffSignerServiceId.Equals(overlapBerth.CrewServiceId));

                //own berth overlap entry , wich needs to be made into a overlap berth, if not done the relieved temp rank will be merged into permanent rank problem will persist
                CrewChangeB2BResponse? ownBerthOverlapEntry = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlapBerth.SvlId) && !x.OffSignerServiceId.Equals(overlapBerth.CrewServiceId));

                if (offsignerOverlapEntry != null && ownBerthOverlapEntry != null)
                {
                    MergeOverlappingRecordsForCrewChange(offsignerOverlapEntry, ownBerthOverlapEntry);
                    // remove own berth overlap entry, so that the rank is not merged into the own offsigner entry
                    crewChangeDetailList.Remove(ownBerthOverlapEntry);
                }
            }

            // check if overlap berth entry contains the onsigner berth and revert changes there accordingly,as expected 
            // this onsigner & overlap berth section will only contain the onsigner record , without any overlap onsigner records
            // since all overlap berths will be represnting only offsigners , so they will be owning the onsigner comparison above,
            // and this section will make the onsigner berth changes required
            foreach (CrewListDetail? onsignerOverlapBerth in _selectedBerths.Where(x => x.BerthType.Equals(EnumsHelper.GetKeyValue(CrewStatus.ADD_RELIEVER))))
            {
                CrewChangeB2BResponse? matchingOnsigner = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(onsignerOverlapBerth.SvlId) && x.OffSignerServiceId.Equals(onsignerOverlapBerth.CrewServiceId));

                if (matchingOnsigner != null)
                {
                    //revert back changes
                    matchingOnsigner.OnSignerServiceId = null;
                    matchingOnsigner.OnSignerPersonalRankId = null;
                    matchingOnsigner.OnSignerCrewFirstName = null;
                    matchingOnsigner.OnSignerCrewLastName = null;
                    matchingOnsigner.OnSignerContractLength = null;
                    matchingOnsigner.OnSignerContractLengthUnit = null;
                    matchingOnsigner.IsOnSignerOnBoard = false;
                    matchingOnsigner.OnsignersCountExceptReliever = 0;
                    matchingOnsigner.OnSignerServiceEndDate = null;
                }
            }

            // remove the onsigner overlap records from the overlap berth ie to onsigner which has become part of the overlap berth
            List<CrewChangeB2BResponse> overlapBerthRecsToChange = crewChangeDetailList.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && string.IsNullOrWhiteSpace(x.OffSignerCrewId)).ToList();

            // Records with a service but no crew id stand in for their berth. The selected berth
            // takes over that service id, so the filter below keeps the record.
            foreach (CrewChangeB2BResponse crewChangeDetail in overlapBerthRecsToChange)
            {
                CrewListDetail? berthToChangeServiceId = _selectedBerths.FirstOrDefault(x => x.SvlId == crewChangeDetail.BerthId);
                if (berthToChangeServiceId != null)
                {
                    berthToChangeServiceId.CrewServiceId = crewChangeDetail.OffSignerServiceId;
                }
            }
            crewChangeDetailList.RemoveAll(x => !string.IsNullOrWhiteSpace(x.OffSignerServiceId) && !_selectedBerths.Any(berth => !string.IsNullOrWhiteSpace(berth.CrewServiceId) && berth.CrewServiceId.Equals(x.OffSignerServiceId)));
        }

        /// <summary>
        /// Check if its a lineup and crew list has a sequence of berth ids that is or can be an overlap
        /// </summary>
        /// <param name="crewChangeDetailList"></param>
        private void ProcessCrewChangeListForOverlapFromLineup(List<CrewChangeB2BResponse> crewChangeDetailList)
        {
            // get all berths grouped by berth id, then find the first berth group where more than 1 rec is there
            bool isOverLapRecordsInRange = crewChangeDetailList.GroupBy(x => x.BerthId).Any(g => g.Count() > 1);

            if (isOverLapRecordsInRange)
            {
                // find the first matching ids , NOTE: this group can have more than 2 entries, its not max 2, so get all the ids except the first one
                IEnumerable<string?> overlappingBerthIds = crewChangeDetailList.GroupBy(berth => berth.BerthId)
                                               .Where(grp => grp.Count() > 1).SelectMany(grp => grp.Skip(1))
                                               .Select(x => x.BerthId);

                foreach (string? overlappingBerthId in overlappingBerthIds)
                {
                    // select the first ocurrence
                    CrewChangeB2BResponse? crewOnSigning = crewChangeDetailList.FirstOrDefault(x => x.BerthId.Equals(overlappingBerthId));

                    // find the last ocurrence in the group
                    CrewChangeB2BResponse? crewOffSigning = crewChangeDetailList.LastOrDefault(x => x.BerthId.Equals(overlappingBerthId));


                    MergeOverlappingRecordsForCrewChange(crewOnSigning, crewOffSigning);

                    // remove the raw record , so that it get merged
                    crewChangeDetailList.Remove(crewOffSigning);
                }
            }
        }

        /// <summary>
        /// merges the overlapping records to one component
        /// </summary>
        /// <param name="offsignerRecord"></param>
        /// <param name="onSignerRecord"></param>
        private void MergeOverlappingRecordsForCrewChange(CrewChangeB2BResponse offsignerRecord, CrewChangeB2BResponse onSignerRecord)
        {
            offsignerRecord.OnSignerServiceId = onSignerRecord.OffSignerServiceId;
            offsignerRecord.OnSignerPersonalRankId = onSignerRecord.OffSignerPersonalRankId;
            offsignerRecord.OnSignerCrewFirstName = onSignerRecord.OffSignerCrewFirstName;
            offsignerRecord.OnSignerCrewLastName = onSignerRecord.OffSignerCrewLastName;
            offsignerRecord.OnSignerContractLength = onSignerRecord.OffSignerContractLength;
            offsignerRecord.OnSignerContractLengthUnit = onSignerRecord.OffSignerContractLengthUnit;
            offsignerRecord.IsOnSignerOnBoard = false;
            offsignerRecord.OnsignersCountExceptReliever = onSignerRecord.OnsignersCountExceptReliever;
            offsignerRecord.OnSignerServiceEndDate = onSignerRecord.OffSignerServiceEndDate;
            offsignerRecord.OffSignerIsOverlapping = true;
            offsignerRecord.OnSignerCrewId = onSignerRecord.OffSignerCrewId;
        }

        #endregion Methods

        /// <summary>
        /// Cleanup resources held by this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Dirty flags are cleared before the rows are disposed, so closing does not report
            // unsaved changes for them.
            if (_crewChangeList != null)
            {
                _crewChangeList.ToList().ForEach(x => x.ClearIsDirty());

                _crewChangeList.Clear();
                _crewChangeList.Cleanup();
                _crewChangeList = null;
            }

            if (VesselPort != null)
            {
                VesselPort.Cleanup();
                VesselPort = null;
            }

            if (SelectedPort != null)
            {
                SelectedPort.Cleanup();
                SelectedPort = null;
            }

            if (SignOffReasonList != null)
            {
                SignOffReasonList.Clear();
                SignOffReasonList = null;
            }

            if (SignOnReasonList != null)
            {
                SignOnReasonList.Clear();
                SignOnReasonList = null;
            }

            if (ContractLengthUnits != null)
            {
                ContractLengthUnits.Clear();
                ContractLengthUnits = null;
            }

            if (_trainingBookingDetails != null)
            {
                _trainingBookingDetails.Clear();
                _trainingBookingDetails = null;
            }

            if (_crewServiceDetailsTrainingList != null)
            {
                _crewServiceDetailsTrainingList.Clear();
                _crewServiceDetailsTrainingList = null;
            }

            if (_crewServiceDetailsFuturePlannedList != null)
            {
                _crewServiceDetailsFuturePlannedList.Clear();
                _crewServiceDetailsFuturePlannedList = null;
            }

            if (_trainingBookingStatusList != null)
            {
                _trainingBookingStatusList.Clear();
                _trainingBookingStatusList = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }

            _vesselConfig = null;
            _saveCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
    }
}
