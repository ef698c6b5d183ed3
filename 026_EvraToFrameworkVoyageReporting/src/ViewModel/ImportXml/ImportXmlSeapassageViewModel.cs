using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using System.Linq.Expressions;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.View.ImportXml;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.ImportXml;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using Model = EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    /// <summary>
    /// This class is used to import sea passage events for a vessel.
    /// </summary>
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Private fields

        /// <summary>
        /// The last noon data
        /// </summary>
        private NoonReportDetails lastNoonData;

        /// <summary>
        /// The is event updated
        /// </summary>
        private bool _isEventUpdated;


        /// <summary>
        /// The setup detail response
        /// </summary>
        private VoyageSetupDetails _setupDetailResponse;

        /// <summary>
        /// The parameter.
        /// </summary>
        private VoyageListParameter _parameter;

        /// <summary>
        /// bunker utc choices
        /// </summary>
        private List<Lookup> _utcList;

        /// <summary>
        /// The external mapping detail.
        /// </summary>
        private List<PosExternalMappingDetails> _externalMappingDetail;

        /// <summary>
        /// The break in passage list
        /// </summary>
        private List<PosExternalMappingDetails> _breakInPassageList;

        /// <summary>
        /// The list of wind force lookup values
        /// </summary>
        private List<WindForce> _windForceList;

        /// <summary>
        /// The list of vessel direction lookup values
        /// </summary>
        private List<VesselDirection> _vesselDirectionList;

        /// <summary>
        /// The list of waves
        /// </summary>
        private List<PosWaveMinMaxContract> _wavesList;

        /// <summary>
        /// The list of swell length lookup values
        /// </summary>
        private List<SwellLength> _swellLengthList;

        /// <summary>
        /// The list of swell height lookup values
        /// </summary>
        private List<SwellHeight> _swellHeightList;

        /// <summary>
        /// The engines and generator count
        /// </summary>
        private EnginesAndGeneratorCount _enginesAndGeneratorCount;

        /// <summary>
        /// The tank capacity
        /// </summary>
        private VesselTankCapacity _tankCapacity;

        /// <summary>
        /// The tank capacity for ballast
        /// </summary>
        private decimal? _tankCapacityForBallast;
        private DateTime? _eventDateForValidation;

        private bool _IsTresEventVisible;
        private int _importingEvents;
        private int _otherEvents;
        private PortActivityDetailsViewModel _portDetails;
        private VoyageActivityReportViewModel _voyageActivity;
        private string _tresVesRefId;
        private bool _isTresMode;
        private bool _isStormGeoIntegration;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private SpecialisedObservableCollection<ExternalIntegrationResponseWrapper> _tresEvents;
        private SpecialisedObservableCollection<ExternalSeapassageDataViewModel> _events;
        private ExternalSeapassageDataViewModel _selectedEvent;
        private ExternalIntegrationResponseWrapper _selectedTresEvent;

        private RelayCommand _updateDetailsCommand;

        private RelayCommand _saveCommand;

        private RelayCommand _importingCommand;

        private RelayCommand _importedCommand;

        private RelayCommand _clearCommand;



        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether the TRES events are visible.
        /// </summary>
        public bool IsTresEventVisible
        {
            get => _IsTresEventVisible;
            set => Set(() => IsTresEventVisible, ref _IsTresEventVisible, value);
        }
        /// <summary>
        /// Gets or sets the importing events count.
        /// </summary>
        public int ImportingEvents
        {
            get => _importingEvents;
            set => Set(() => ImportingEvents, ref _importingEvents, value);
        }
        /// <summary>
        /// Gets or sets the other event count.
        /// </summary>
        public int OtherEvents
        {
            get => _otherEvents;
            set => Set(() => OtherEvents, ref _otherEvents, value);
        }
        /// <summary>
        /// Gets or sets the port details.
        /// </summary>
        public PortActivityDetailsViewModel PortDetails
        {
            get => _portDetails;
            set => Set(() => PortDetails, ref _portDetails, value);
        }
        /// <summary>
        /// Gets or sets the voyage previous details.
        /// </summary>
        public VoyageActivityReportViewModel VoyageActivity
        {
            get => _voyageActivity;
            set => Set(() => VoyageActivity, ref _voyageActivity, value);
        }

        public string TresVesRefId
        {
            get => _tresVesRefId;
            set => Set(() => TresVesRefId, ref _tresVesRefId, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is TRES mode.
        /// </summary>
        public bool IsTresMode
        {
            get => _isTresMode;
            set => Set(() => IsTresMode, ref _isTresMode, value);
        }

        public bool IsStormGeoIntegration
        {
            get { return _isStormGeoIntegration; }
            set { Set(() => IsStormGeoIntegration, ref _isStormGeoIntegration, value); }
        }

        /// <summary>
        /// Gets or sets the vessel header detail.
        /// </summary>
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }
        /// <summary>
        /// Gets or sets the TRES events.
        /// </summary>
        public SpecialisedObservableCollection<ExternalIntegrationResponseWrapper> TresEvents
        {
            get => _tresEvents;
            set => Set(() => TresEvents, ref _tresEvents, value);
        }

        /// <summary>
        /// Gets or sets the events.
        /// </summary>
        public SpecialisedObservableCollection<ExternalSeapassageDataViewModel> Events
        {
            get => _events;
            set => Set(() => Events, ref _events, value);
        }
        /// <summary>
        /// Gets or sets the selected event.
        /// </summary>
        public ExternalSeapassageDataViewModel SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                // Command states are refreshed only when the selection actually changes, since
                // Update and Save depend on which event is selected.
                if (Set(() => SelectedEvent, ref _selectedEvent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Gets or sets the selected tres event.
        /// </summary>
        public ExternalIntegrationResponseWrapper SelectedTresEvent
        {
            get => _selectedTresEvent;
            set
            {
                // The TRES selection feeds the same command checks as the file event selection, so
                // a change here also refreshes them.
                if (Set(() => SelectedTresEvent, ref _selectedTresEvent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets the update details command.
        /// </summary>
        public RelayCommand UpdateDetailsCommand
        {
            get
            {
                // The command is created on first use and then reused, so the view always binds to
                // the same instance and CanExecute changes reach it.
                return _updateDetailsCommand ?? (_updateDetailsCommand =
                           new RelayCommand(UpdateDetails, CanUpdateDetails));
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand =
                           new RelayCommand(SaveReports, CanSaveReports));
            }
        }
        /// <summary>
        /// Gets the importing command.
        /// </summary>
        public RelayCommand ImportingCommand
        {
            get
            {
                return _importingCommand ?? (_importingCommand =
                           new RelayCommand(ImportingReports));
            }
        }
        /// <summary>
        /// Gets the imported command.
        /// </summary>
        public RelayCommand ImportedCommand
        {
            get
            {
                return _importedCommand ?? (_importedCommand =
                           new RelayCommand(ImportedReports));
            }
        }
        /// <summary>
        /// Gets the clear command.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand =
                           new RelayCommand(ClearReports));
            }
        }

        #region ctor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportXmlSeapassageViewModel"/> class.
        /// </summary>
        public ImportXmlSeapassageViewModel()
            : base(
                title: "Import Sea Passage",
                description: "Import Seapassage details from xml.")
        {
            // Designer support only: at design time a design context is hooked and the model
            // initialised so the view has data; at run time nothing loads until RefreshAsync.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
                Initialise();
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads relevant data if returning
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The parameter is whatever the navigation passed in; anything that is not a
            // VoyageListParameter becomes null and the whole refresh is skipped, leaving the
            // screen as it was.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                VoyageActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);
                // Any earlier refresh still running is cancelled first, so lookups and events from
                // a previous vessel cannot land on this screen after the new load starts.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Lookups are loaded before anything else because the later steps and the event
                // list read them; running this inside the parallel batch below would let those
                // steps see empty lookup lists.
                await InitLookupsAsync(_parameter, token);

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    // These four loads depend only on the vessel id and the shared token, so they
                    // run together; each writes its own field, which is why their order does not
                    // matter.
                    await Task.WhenAll(new Task[]
                    {
                        SetEnginesAndGeneratorCountAsync(_parameter.VesselId, token),
                        SetBallastTankCapacityAsync(_parameter.VesselId, token),
                        SetVesselTankCapacityForVoyageAsync(_parameter.VesselId, token),
                        SetVesselSetupAsync(_parameter.VesselId, token)
                    });
                }

                // Header details need a position id; when none is given the header is left unset
                // rather than loaded with an empty id.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    await SetHeaderDetailsAsync(_parameter.PosId, token);
                }

                // Vessel and port details are loaded after the setup batch, and the port load is
                // called even when PosId is empty, so it has to cope with a missing id.
                await Task.WhenAll(new Task[]
                {
                    SetVesselDetailAsync(_parameter.VesselId, token),
                    SetPortDetailsAsync(_parameter.PosId, token)
                });

                // The mode flags are set only after all loads finish, so the view never shows the
                // external event list before the vessel data behind it is in place.
                TresVesRefId = _parameter?.TresVesRefId;
                IsStormGeoIntegration = _parameter?.IsStormGeoIntegration == true;
                // StormGeo takes precedence: a vessel with both a TRES reference and StormGeo
                // enabled is treated as StormGeo, never as TRES.
                IsTresMode = !string.IsNullOrWhiteSpace(TresVesRefId) && !IsStormGeoIntegration;
                // The external event list is shown for either external source and hidden only for
                // the file import path.
                IsTresEventVisible = IsTresMode || IsStormGeoIntegration;

                // Exactly one event source is used per refresh: TRES, then StormGeo, else the
                // events passed in with the parameter.
                if (IsTresMode)
                {
                    await GetTresDataAsync(token);
                }
                else if (IsStormGeoIntegration)
                {
                    await GetStormGeoDataAsync(token);
                }
                else
                { 
                    // Set PreviousValue
                    ExternalSeapassageDataViewModel previousdetails;
                    // The previous value for the first imported event comes from the last sea
                    // passage event already in the parameter; LastOrDefault relies on that list
                    // being in date order.
                    if (_parameter != null && _parameter.SeaPassageEvents != null &&
                        _parameter.SeaPassageEvents.Any())
                    {
                        var prevRecord = _parameter.SeaPassageEvents.LastOrDefault();

                        // Only the local date is copied from the previous record; the rest of its
                        // values are fetched below by the record's activity id.
                        previousdetails = new ExternalSeapassageDataViewModel(
                            new ExternalEvent()
                            {
                                EventDetails = new ExternalEventDetails() {LocalDate = prevRecord.Date.GetValueOrDefault()}
                            }, NavigationContext);
                        // The activity type of the previous record decides which fetch is used,
                        // since a FAOP report and a noon or EOSP report carry different previous
                        // values.
                        previousdetails.ReportType =
                            EnumsHelper.GetEnumById<SeaPassageActivityType>(prevRecord
                                .PositionListActivityType);
                        if (previousdetails.ReportType == SeaPassageActivityType.FAOP)
                        {
                            await FetchPreviousFaopDetails(previousdetails, null, prevRecord.SeaPostionActivityId, token);
                        }
                        else
                        {
                            await FetchPreviousNoonEospDetails(previousdetails, null, prevRecord.SeaPostionActivityId,
                                token);
                        }
                    }
                    else
                    {
                        // With no earlier sea passage events, an empty event is used as the
                        // previous value and filled from the FAOP previous details instead.
                        previousdetails =
                            new ExternalSeapassageDataViewModel(new ExternalEvent(), NavigationContext);
                        await SetFaopPrevDetailAsync(previousdetails, null, token);
                    }

                    if (_parameter != null)
                    {
                        // InitEventsList builds the review list from the parameter; when it
                        // reports the input as invalid the screen closes at once and the command
                        // states are not refreshed.
                        var isValid = InitEventsList(_parameter, previousdetails);
                        if (!isValid)
                        {
                            CloseAfterSave();
                            return;

                        }
                    }
                }

                // Commands are re-evaluated once at the end because Save and Update depend on the
                // loaded events and the selection, which were set without raising command changes.
                RaiseCommandChanges();
            }
        }

        #endregion

        /// <summary>
        /// The TRES event type names the prop pitch rule compares against.
        /// </summary>
        private readonly ExternalIntegrationEventTypes external = new ExternalIntegrationEventTypes();

        /// <summary>
        /// The engine serial numbers of the running hours mapping; an event is not imported while one is unmapped.
        /// </summary>
        public List<EngineOilDetail> EngineOilDetailsList { get; set; }
    }
}
