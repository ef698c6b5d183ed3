/*
 * Drives the Activities tab of voyage reporting. It holds the observable collections and flags the
 * view binds to, and exposes commands for adding, viewing, editing, deleting and navigating
 * events. The constructor builds the activity details view and the master context menu, whose
 * first items bind to the Edit, View and Delete commands. It also reads the default vessel speed
 * from configuration and subscribes to a port alert refresh message. Refresh resets the external
 * integration state, then awaits three vessel requests together under one cancellation token. It
 * then runs the alert lookup, the voyage data load, the charter speed lookup and the additional
 * column setup, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using Telerik.Windows.Documents.Editing;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.Model;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Holds the POS id from the first Refresh whose parameter carries a non-blank one; later
        /// refreshes don't overwrite it once it is set.
        /// </summary>
        string _selectedPosId;
        /// <summary>
        /// Stays null until the first Refresh with a parameter, then keeps that parameter's
        /// IsAutoViewOpen value, so later parameters never change the auto-open choice.
        /// </summary>
        bool? _isAutoOpenView;
        #region Field

        /// <summary>
        /// Reset to null at the end of every Refresh, including one with a null parameter, so
        /// waypoints from an earlier load don't carry into the next.
        /// </summary>
        private List<EcdisWaypoint> _ecdisWaypoints;
        /// <summary>
        /// Set in Refresh from the charterer's loaded speed, or from the global default when that
        /// speed is missing or not above zero; left unchanged when the activity has no charterer
        /// id.
        /// </summary>
        private double _charterSpeed;
        /// <summary>
        /// Read once in the constructor from the GlobalDefaultVesselSpeed app setting, with 10 used
        /// when the setting can't be parsed.
        /// </summary>
        private double _globalDefaultVesselSpeed;
        private DigitalVerificationEventListResponse _digitalVerificationEventList;
        /// <summary>
        /// While this has no value, Refresh loads the vessel attribute lookup details before it
        /// loads the voyage reporting data.
        /// </summary>
        private DateTime? _alertAcknowledgementStartDate;

        #endregion

        #region Actions External

        public Action RaiseCommandChangesExternal;

        #endregion
        public Action<VoyageActivityReportScrollCollectionViewModel> RefreshLaunchDaughterCraftActivities;

        #region Observables

        private VoyageActivityReportScrollCollectionViewModel _activities;
        public VoyageActivityReportScrollCollectionViewModel Activities 
        { 
            get { return _activities; } 
            set { this.Set(() => this.Activities, ref _activities, value); } 
        }

        private SpecialisedObservableCollection<VoyageActivityDelayViewModel> _delays;
        public SpecialisedObservableCollection<VoyageActivityDelayViewModel> Delays
        {
            get { return _delays; }
            set { this.Set(() => this.Delays, ref _delays, value); }
        }

        private SpecialisedObservableCollection<VoyageActivityOffHireViewModel> _offHire;
        public SpecialisedObservableCollection<VoyageActivityOffHireViewModel> OffHire
        {
            get { return _offHire; }
            set { this.Set(() => this.OffHire, ref _offHire, value); }
        }

        private ActivityDetailsViewModel _detailsView;
        public ActivityDetailsViewModel DetailsView 
        { 
            get { return _detailsView; } 
            set { this.Set(() => this.DetailsView, ref _detailsView, value); } 
        }

        private ProgressIndicator _progress;
        public ProgressIndicator Progress 
        { 
            get { return _progress; } 
            set { this.Set(() => this.Progress, ref _progress, value); } 
        }

        public bool IsCallOutClose
        {
            get { return false; }
            //this is to evoke the plugin access for call out dismiss and not to show the call out window
        }
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(()=> MasterContextMenu, ref _masterContextMenu, value); }
        }
        string _tresVesselRefId;
        public string TresVesselRefId
        {
            get { return _tresVesselRefId; }
            set { Set(() => TresVesselRefId, ref _tresVesselRefId, value); }
        }
        private bool _isOffShoreVessel;
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { this.Set(() => this.IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }
        bool _isTresIntegrationApplicable;
        /// <summary>
        /// There is no setter: Refresh writes the backing field and raises the change notification
        /// itself, so bindings still update although the property is read-only.
        /// </summary>
        public bool IsTresIntegrationApplicable { get { return _isTresIntegrationApplicable; } }

        bool _isStormGeoIntegrationApplicable;
        public bool IsStormGeoIntegrationApplicable { get { return _isStormGeoIntegrationApplicable; } }

        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _specificsFilterList;
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> SpecificsFilterList 
        { 
            get { return _specificsFilterList; } 
            set { this.Set(() => this.SpecificsFilterList, ref _specificsFilterList, value); } 
        }

        private VoyageActivityReportScrollCollectionViewModel _voyageActivities;
        public VoyageActivityReportScrollCollectionViewModel VoyageActivities
        {
            get { return _voyageActivities; }
            set { this.Set(() => this.VoyageActivities, ref _voyageActivities, value); }
        }

        private SpecialisedObservableCollection<VoyageReportingAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<VoyageReportingAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { this.Set(() => this.AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        private bool _isVertificationStatusVisible;
        public bool IsVertificationStatusVisible
        {
            get { return _isVertificationStatusVisible; }
            set { this.Set(() => this.IsVertificationStatusVisible, ref _isVertificationStatusVisible, value); }
        }
        #endregion

        #region Commands
        #region AddEvents

        /// <summary>
        /// Each command is created on first access and cached in its field, so every later access
        /// returns the same instance; commands built with a second delegate take their can-execute
        /// check from that method.
        /// </summary>
        private RelayCommand _addEventCommand;
        public RelayCommand AddEventCommand => _addEventCommand ?? (_addEventCommand = new RelayCommand(this.OnOpen, this.CanOpen));

        private RelayCommand<VoyageActivityReportViewModel> _addEventOneClickCommand;
        public RelayCommand<VoyageActivityReportViewModel> AddEventOneClickCommand
        {
            get { return _addEventOneClickCommand ?? (_addEventOneClickCommand = new RelayCommand<VoyageActivityReportViewModel>(OnOpenOneClick)); }
        }

        private RelayCommand<VoyageActivitySpecificDetailsResponseViewModel> _bunkeringDataClickCommand;
        public RelayCommand<VoyageActivitySpecificDetailsResponseViewModel> BunkeringDataClickCommand
        {
            get { return _bunkeringDataClickCommand ?? (_bunkeringDataClickCommand = new RelayCommand<VoyageActivitySpecificDetailsResponseViewModel>(NavigateToAddBunkeringMismatchData)); }
        }

        private RelayCommand<VoyageActivityOffHireViewModel> _offHireDataClickCommand;
        public RelayCommand<VoyageActivityOffHireViewModel> OffHireDataClickCommand
        {
            get { return _offHireDataClickCommand ?? (_offHireDataClickCommand = new RelayCommand<VoyageActivityOffHireViewModel>(NavigateToOffHireData)); }
        }

        private RelayCommand<PosSpecificEventListResponse> _navigateIceEventCommand;
        public RelayCommand<PosSpecificEventListResponse> NavigateIceEventCommand
        {
            get { return _navigateIceEventCommand ?? (_navigateIceEventCommand = new RelayCommand<PosSpecificEventListResponse>(NavigateIceEvent)); }
        }

        private RelayCommand<VoyageActivityDelayViewModel> _delayDataClickCommand;
        public RelayCommand<VoyageActivityDelayViewModel> DelayDataClickCommand
        {
            get { return _delayDataClickCommand ?? (_delayDataClickCommand = new RelayCommand<VoyageActivityDelayViewModel>(NavigateToDelayData)); }
        }

        private RelayCommand<VoyageEventBadWeatherDetailsViewModel> _weatherDataClickCommand;
        public RelayCommand<VoyageEventBadWeatherDetailsViewModel> WeatherDataClickCommand
        {
            get { return _weatherDataClickCommand ?? (_weatherDataClickCommand = new RelayCommand<VoyageEventBadWeatherDetailsViewModel>(NavigateToWeatherData)); }
        }

        private RelayCommand<object> _addEventClickCommand;
        public RelayCommand<object> AddEventClickCommand
        {
            get { return _addEventClickCommand ?? (_addEventClickCommand = new RelayCommand<object>(OnOpenOneClickFromPopup)); }
        }

        private RelayCommand<VoyageActivityReportViewModel> _showDelaysCommand;
        public RelayCommand<VoyageActivityReportViewModel> ShowDelaysCommand
        {
            get { return _showDelaysCommand ?? (_showDelaysCommand = new RelayCommand<VoyageActivityReportViewModel>(ShowDelays)); }
        }

        private RelayCommand<VoyageActivityReportViewModel> _showOffHireCommand;
        public RelayCommand<VoyageActivityReportViewModel> ShowOffHireCommand
        {
            get { return _showOffHireCommand ?? (_showOffHireCommand = new RelayCommand<VoyageActivityReportViewModel>(ShowOffHire)); }
        }

        private RelayCommand<VoyageActivityReportViewModel> _showAgentInformationCommand;
        public RelayCommand<VoyageActivityReportViewModel> ShowAgentInformationCommand
        {
            get { return _showAgentInformationCommand ?? (_showAgentInformationCommand = new RelayCommand<VoyageActivityReportViewModel>(ShowAgentInformation)); }
        }
        #endregion

        #region MasterContextMenu

        private RelayCommand _editCommand;
        /// <summary>
        /// The constructor reads Edit, View and Delete while building the master context menu, so
        /// these three commands are created there and bound to the menu items.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(this.EditActivity, this.CanEditActivity));

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(this.View, this.CanView));

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(this.Delete, this.CanDelete));

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(this.Print, this.CanPrint));

        private RelayCommand _uploadEcdisCommand;
        public RelayCommand UploadEcdisCommand => _uploadEcdisCommand ?? (_uploadEcdisCommand = new RelayCommand(this.UploadEcdis, this.CanUploadEcdis));
        #endregion
        
        #region ToolBar

        private RelayCommand<VoyageActivityReportViewModel> _viewCharterDetailsCommand;
        public RelayCommand<VoyageActivityReportViewModel> ViewCharterDetailsCommand
        {
            get { return _viewCharterDetailsCommand ?? (_viewCharterDetailsCommand = new RelayCommand<VoyageActivityReportViewModel>(ViewCharterDetails)); }
        }

        private RelayCommand<VoyageActivityReportViewModel> _viewVoyageDetailsCommand;
        public RelayCommand<VoyageActivityReportViewModel> ViewVoyageDetailsCommand
        {
            get { return _viewVoyageDetailsCommand ?? (_viewVoyageDetailsCommand = new RelayCommand<VoyageActivityReportViewModel>(ViewVoyageDetails)); }
        }

        private RelayCommand _importXMLCommand;
        public RelayCommand ImportXMLCommand => _importXMLCommand ?? (_importXMLCommand = new RelayCommand(this.ImportXML, this.CanImportXML));

        private RelayCommand _importExternalDataCommand;
        public RelayCommand ImportExternalDataCommand => _importExternalDataCommand ?? (_importExternalDataCommand = new RelayCommand(this.ImportExternalData, this.CanImportExternalData));


        private RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> _specificsFilterCommand;
        public RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> SpecificsFilterCommand
        {
            get { return _specificsFilterCommand ?? (_specificsFilterCommand = new RelayCommand<MultiSelectDropdownItemViewModel<Lookup>>(SpecificsFilter)); }
        }
        #endregion
        #region Confirmation
        private RelayCommand<VoyageActivityReportViewModel> _CIIWithCorrectionsCommand;
        public RelayCommand<VoyageActivityReportViewModel> CIIWithCorrectionsCommand
        {
            get { return _CIIWithCorrectionsCommand ?? (_CIIWithCorrectionsCommand = new RelayCommand<VoyageActivityReportViewModel>(ViewCIIWithCorrections)); }
        }

        #endregion

        private RelayCommand<VoyageReportingAdditionalColumnsWrapper> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<VoyageReportingAdditionalColumnsWrapper> AdditionalColumnCheckUncheckedCommand
        {
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<VoyageReportingAdditionalColumnsWrapper>(SetSelectedColumnsNumber)); }
        }
        #region Digital Verification
        private RelayCommand<VoyageActivityReportViewModel> _navigateToVerificationHistoryCommands;
        public RelayCommand<VoyageActivityReportViewModel> NavigateToVerificationHistoryCommands
        {
            get { return _navigateToVerificationHistoryCommands ?? (_navigateToVerificationHistoryCommands = new RelayCommand<VoyageActivityReportViewModel>(NavigateToVerificationHistory)); }
        }
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// The details view is built before the menu because its ShowDetailsMenu items are appended
        /// after Edit, View and Delete.
        /// </summary>
        public ActivitiesTabViewModel(INavigationContext context) : base(context,"ACTIVITIES",false)
        {
            this.DetailsView = new ActivityDetailsViewModel(this.NavigationContext, true);

            this.MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();

            this.MasterContextMenu.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            this.MasterContextMenu.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = new ResourceIcon("ViewGeometry") });
            this.MasterContextMenu.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });


            // ToList copies the details view's menu items at construction time, so items added to
            // ShowDetailsMenu later don't appear in this menu.
            this.MasterContextMenu.AddRange(this.DetailsView.ShowDetailsMenu.ToList());


            // A missing or non-numeric GlobalDefaultVesselSpeed setting falls back to 10. The
            // parse uses the invariant culture, so a value such as "12.5" reads the same on every
            // machine.
            if (!double.TryParse(System.Configuration.ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10;
            }
            // Each bool message sent on the default messenger with the
            // RefeshPortAlertHeaderDetails token calls RefreshPortAlertDetails on this instance.
            Messenger.Default.Register<bool>(this, Constant.RefeshPortAlertHeaderDetails, RefreshPortAlertDetails);

        }

        /// <summary>
        /// Parameterless constructor used by the designer; outside design mode it only runs the
        /// base constructor and leaves the details view, the menu and the activity list unset.
        /// </summary>
        public ActivitiesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),"ACTIVITIES", true)
        {
            if (this.IsInDesignMode)
            {
                this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                this.DetailsView = new ActivityDetailsViewModel(this.NavigationContext, true);

                // A single sample sea passage row gives the designer something to render.
                this.Activities = new VoyageActivityReportScrollCollectionViewModel();
                this.Activities.Add(new VoyageActivityReportViewModel(this.NavigationContext)
                { ActivityDescription = "SEA PASSAGE LOADED", IsSeaPassageEvent = true, IsVesselLoadedFlag = true, FromPortName = "1 - 3 safe ports in Gulf of Oman", FromPortCountryCode = "OMN", ToPortCountryCode = "KOR", ToPortName = "GEOJE", OfficeVoyageNumber = "4196/TexTra/0006/0001", ShipVoyageNumber = "1804" });
            }
        }
        #endregion
        /// <summary>
        /// Being async void, Refresh hands control back to its caller at the first await, and the
        /// caller can't await its completion. With a null parameter, everything inside the null
        /// check is skipped, but the column setup and waypoint reset at the end still run.
        /// </summary>
        public override async void Refresh(VoyageListParameter parameter)
        {
            if(parameter!=null)
            {
                //set selectedPosId only first time
                if (string.IsNullOrWhiteSpace(_selectedPosId))
                {
                    _selectedPosId = parameter.PosId;
                }

                //open popup first time only when open activity tab
                if (!_isAutoOpenView.HasValue)
                {
                    _isAutoOpenView = parameter.IsAutoViewOpen;
                }
                // The TRES reference and both integration flags are cleared before the requests
                // below, so values from the previous load aren't shown while those requests run.
                TresVesselRefId = null;
                _isTresIntegrationApplicable = false;
                this.RaisePropertyChanged(() => this.IsTresIntegrationApplicable);

                _isStormGeoIntegrationApplicable = false;
                this.RaisePropertyChanged(() => this.IsStormGeoIntegrationApplicable);
                // One token from GetCurrentCancellationToken covers the three parallel requests
                // and the attribute lookup that follows them.
                CancellationToken tokenGetVesselExternalReferenceDetail = this.GetCurrentCancellationToken();
                // The three calls run concurrently, and the await resumes only after all of them
                // finish; if any of them fails, the await rethrows the first exception and the
                // rest of Refresh doesn't run.
                await Task.WhenAll(this.GetVesselExternalReferenceDetail(tokenGetVesselExternalReferenceDetail), SetVesselDetailAsync(Parameter.VesselId, tokenGetVesselExternalReferenceDetail), this.GetDigitalVerificationApplicableEventListAsync(tokenGetVesselExternalReferenceDetail));

                //ALERT STARTS
                if (!_alertAcknowledgementStartDate.HasValue || !_alertAcknowledgementStartDate.HasValue)
                {
                    // Runs only after the parallel requests have completed, and only while no
                    // acknowledgement start date is held.
                    await this.GetVesAttributeLookupDetails(tokenGetVesselExternalReferenceDetail);

                }
                //ALERT ENDS

                GetVoyageReportingData();
                // The charter speed is looked up only when the activity carries a non-blank
                // charterer id; otherwise _charterSpeed keeps the value it already had.
                if (parameter.VoyageActivity != null && !String.IsNullOrWhiteSpace(parameter.VoyageActivity.ChtId))
                {
                    // A default CancellationToken is never signalled, so this request isn't tied
                    // to the tab's current cancellation token.
                    CancellationToken token = new CancellationToken();
                    try
                    {
                        ChartererDetail chartererDetails = await this.VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(parameter.VoyageActivity.ChtId, token);
                        // For example, a CharterSpeedLoaded of 13.5 gives 13.5, while no details
                        // or a speed of 0 gives the global default, which is 10 when the setting
                        // is absent.
                        _charterSpeed = (chartererDetails != null && chartererDetails.CharterSpeedLoaded > 0) ? chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
                    }
                    catch (OperationCanceledException) { }
                }
            }
            // If AdditionalColumnsWrapper is null or empty - Then Prepare data.
            if ((AdditionalColumnsWrapper == null || !AdditionalColumnsWrapper.Any()))
            {
                // The column list is built only when it is null or empty, so a list built by an
                // earlier refresh is kept as it is.
                SetAdditionalColumns();
            }
            // Cleared last, after the column setup, on every call.
            _ecdisWaypoints = null;
        }
    }
}
