/*
 * Backs the screen that adds, edits or views one change-in-destination entry of a sea passage.
 * Refresh reads a VoyageListParameter, picks the title, then awaits InitialiseChangeInDestination.
 * That method loads security levels, the vessel header, either a new template or the saved record,
 * and the port details, and wraps the result in ChangeInDestinationDetail. CurrentDate and
 * NewDistanceToGo are kept on this view model, copied into the detail and used to recompute
 * SpaEtaDate as distance over average speed. When IsNrsMode is set, Save hands the entity to the
 * parent through the Messenger; otherwise it saves through the detail, whose SaveExecuted event
 * shows a message, requests a sea passage refresh and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// Add/Edit Change In Destination View Model
    /// </summary>
    public class AddEditChangeInDestinationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Navigation parameter stored by Refresh. Loading, saving and the SaveExecuted handler
        /// read its PosId, SpaId, VesselId, ParentId and mode flags, so they depend on Refresh
        /// having run first. Cleanup clears it.
        /// </summary>
        private VoyageListParameter _parameter;
        private string _parentId;
        /// <summary>
        /// Upper bound used by the CurrentDate validation rule; when it is null there is no upper
        /// bound.
        /// </summary>
        private DateTime? _nextNoonDate;

        // To prevent the consecutive change on OnNewPortChanged method as we need to load the message
        private bool isInitialLoad = true;

        /// <summary>
        /// Security levels for the dropdown. When the loaded record has no SpaSecurity, the first
        /// entry becomes its default.
        /// </summary>
        private List<Lookup> _securityList;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isBreakInPassage;
        /// <summary>
        /// Starts as an empty placeholder and is replaced once a record loads. Event handlers are
        /// attached only after that replacement, so they hook the instance the view ends up bound
        /// to.
        /// </summary>
        private ChangeInDestinationViewModel _changeInDestinationDetail;
        /// <summary>
        /// Created in Initialise. Each selection change is delivered to OnSelectedPortChanged.
        /// </summary>
        private PortLookupControlViewModel _newPortLookupControl;
        private List<string> _latitudeDirectionList;
        private List<string> _longitudeDirectionList;
        private float? _distanceTravelled;
        /// <summary>
        /// This field and _currentDate are written directly during loading, with
        /// RaisePropertyChanged after them, so that loaded values skip the setters' dirty marking
        /// and ETA recalculation.
        /// </summary>
        private float? _newDistanceToGo;
        private string _newPortCountry;
        private DateTime? _currentDate;
        /// <summary>
        /// Lower bound for CurrentDate. It is filled from the parameter's LastEventDate, then the
        /// parameter's EventDateForValidation, then the saved record's header, and each later
        /// source overrides the earlier one.
        /// </summary>
        private DateTime? _eventDateForValidation;
        private PortActivityDetailsViewModel _portDetails;
        private bool _canEditView;
        private string _newPort;

        /// <summary>
        /// Created lazily by SaveCommand and dropped in Cleanup.
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set(() => SecurityList, ref _securityList, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsBreakInPassage
        {
            get { return _isBreakInPassage; }
            set { Set(() => IsBreakInPassage, ref _isBreakInPassage, value); }
        }

        public ChangeInDestinationViewModel ChangeInDestinationDetail
        {
            get { return _changeInDestinationDetail; }
            set { Set(() => ChangeInDestinationDetail, ref _changeInDestinationDetail, value); }
        }

        public PortLookupControlViewModel NewPortLookupControl
        {
            get { return _newPortLookupControl; }
            set { Set(() => NewPortLookupControl, ref _newPortLookupControl, value); }
        }

        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set { Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value); }
        }

        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set { Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value); }
        }

        public float? DistanceTravelled
        {
            get { return _distanceTravelled; }
            set
            {
                Set(() => DistanceTravelled, ref _distanceTravelled, value);
            }
        }

        public float? NewDistanceToGo
        {
            get { return _newDistanceToGo; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same
                // distance again neither marks the form dirty nor recomputes the ETA.
                if (Set(() => NewDistanceToGo, ref _newDistanceToGo, value))
                {
                    OnNewDistanceToGoChanged();
                }
            }
        }

        public string NewPortCountry
        {
            get { return _newPortCountry; }
            set
            {
                // Marks the form dirty on a change. The initial-load branch of
                // OnSelectedPortChanged writes the field directly to avoid this.
                if (Set(() => NewPortCountry, ref _newPortCountry, value))
                {
                    AddIsDirty();
                }
            }
        }

        public DateTime? CurrentDate
        {
            get { return _currentDate; }
            set
            {
                // Needs ChangeInDestinationDetail to exist. The new date goes into SpaDate first,
                // because CalculateEstimatedDate works from the value of this property.
                if (Set(() => CurrentDate, ref _currentDate, value))
                {
                    ChangeInDestinationDetail.SpaDate = value;
                    CalculateEstimatedDate();
                }
            }
        }

        public DateTime? EventDateForValidation
        {
            get { return _eventDateForValidation; }
            set { this.Set(() => EventDateForValidation, ref _eventDateForValidation, value); }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { this.Set(() => PortDetails, ref _portDetails, value); }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set { this.Set(() => CanEditView, ref _canEditView, value); }
        }
        public string NewPort
        {
            get { return _newPort; }
            set { this.Set(() => NewPort, ref _newPort, value); }
        }
        #endregion

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Whether the command is enabled is re-read only when RaiseCommandChanges calls
                // RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initialized the <see cref="AddEditChangeInDestinationViewModel" />
        /// </summary>
        public AddEditChangeInDestinationViewModel()
            : base("Change In Destination", "Add the selected Activity",
                   new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Validation rules are registered before any data loads, so they apply from the first
            // value assigned.
            CreateValidationRules();
            if (IsInDesignMode)
            {
                DesignTimeData();
            }
        }
        #endregion


        #region Overrides

        protected override void Initialise()
        {
            // Hemisphere choices offered for latitude entry.
            LatitudeDirectionList = new List<string>
                {
                    "N",
                    "S"
                };

            // Hemisphere choices offered for longitude entry.
            LongitudeDirectionList = new List<string>
                {
                    "E",
                    "W"
                };

            // OnSelectedPortChanged receives every selection change. The first call it gets is
            // handled as the initial load, as described by isInitialLoad.
            NewPortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, this.OnSelectedPortChanged);
        }

        public override void RaiseCommandChanges()
        {
            // The command is null before SaveCommand is first read and after Cleanup, so there is
            // nothing to refresh then.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is refused while the detail reports itself busy. With no detail loaded,
            // closing is always allowed.
            if (ChangeInDestinationDetail != null)
            {
                return !ChangeInDestinationDetail.IsBusy;
            }

            return true;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Handler for Refresh method
        /// </summary>
        /// <param name="parameter">VoyageListParameter</param>
        protected override async void Refresh(object parameter)
        {
            // The "as" cast yields null for any other parameter type. Loading is then skipped, but
            // RemoveIsBusy below still runs.
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                _parentId = _parameter.ParentId;
                CanEditView = _parameter.CanEditView;
                // LastEventDate is the first source for the lower date bound. The following
                // assignment lets a given EventDateForValidation replace it.
                EventDateForValidation = _parameter.LastEventDate;
                _nextNoonDate = _parameter.NextNoonDate;
                // A given event date for validation takes precedence over LastEventDate, which
                // is kept when none is given.
                EventDateForValidation = _parameter.EventDateForValidation ?? EventDateForValidation;

                // Title rules: no SpaId and not IsNrsMode gives Add. Otherwise Edit when
                // CanEditView or IsNrsMode is set, else View. For example, an SpaId with
                // CanEditView false and IsNrsMode false gives "View Change In Destination".
                if (string.IsNullOrWhiteSpace(_parameter.SpaId) && !_parameter.IsNrsMode)
                {
                    Title = "Add Change In Destination";
                }
                else
                {
                    if (CanEditView || _parameter.IsNrsMode)
                    {
                        Title = "Edit Change In Destination";
                    }
                    else
                    {
                        Title = "View Change In Destination";
                    }
                }

                // This is awaited, so RemoveIsBusy is called once the loading has finished and any
                // error is observed. Each nested call keeps its own AddIsBusy/RemoveIsBusy pair.
                await InitialiseChangeInDestination();
            }

            // Runs whether or not the parameter was usable, so the busy state is released on every
            // path.
            RemoveIsBusy();
        }

        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            // Stays null when the request is cancelled, which leaves PortDetails unchanged.
            PortActivityDetails portDetailResponse = null;

            AddIsBusy();

            try
            {
                // Get Port Details
                portDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                // RemoveIsBusy sits in finally, so the busy counter stays balanced even if the
                // request throws.
                RemoveIsBusy();
            }

            if (portDetailResponse != null)
            {
                PortDetails = new PortActivityDetailsViewModel(portDetailResponse, NavigationContext);
            }
        }

        private void OnSelectedPortChanged(PortLookupWrapper portLookupWrapper)
        {
            // After the initial load, a selection counts as a user edit. Through the
            // NewPortCountry setter it marks the form dirty and copies the port identifier and
            // country into the detail. A null wrapper clears those values.
            if (!isInitialLoad)
            {
                this.NewPortCountry = portLookupWrapper?.Entity.CountryName;

                if (ChangeInDestinationDetail != null)
                {
                    ChangeInDestinationDetail.SpaPortNew = portLookupWrapper?.Entity.PortIdentifier;
                    ChangeInDestinationDetail.NewPort1CntId = portLookupWrapper?.Entity.CountryCode;
                    ChangeInDestinationDetail.NewPort1PrtName = portLookupWrapper?.Entity.CountryName;
                }
            }
            else
            {
                // During the initial load, only the displayed country is set. Writing the field
                // directly keeps the form clean.
                _newPortCountry = portLookupWrapper?.Entity.CountryName;
                RaisePropertyChanged(() => NewPortCountry);
            }
            // The flag is cleared after the first callback either way, and commands are re-queried
            // so the Save state follows the new selection.
            isInitialLoad = false;
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save is enabled when this view model or the wrapped detail has unsaved changes.
            return IsDirty || (ChangeInDestinationDetail != null && ChangeInDestinationDetail.IsDirty);
        }

        private async void Save()
        {
            // The lookup's current selection is copied into the detail before validation, so the
            // saved port matches what is shown even if no change callback ran.
            if (NewPortLookupControl.SelectedItem != null)
            {
                ChangeInDestinationDetail.SpaPortNew = NewPortLookupControl.SelectedItem.Entity.PortIdentifier.ToString();
                ChangeInDestinationDetail.NewPort1CntId = NewPortLookupControl.SelectedItem.Entity.CountryCode.ToString();
                ChangeInDestinationDetail.NewPort1PrtName = NewPortLookupControl.SelectedItem.Entity.CountryName.ToString();
            }

            // Only non-null values overwrite the detail. A cleared date or distance leaves the
            // detail's earlier value, while this.Validate reports the blank.
            if (CurrentDate.HasValue)
            {
                ChangeInDestinationDetail.SpaDate = CurrentDate;
            }

            if (NewDistanceToGo.HasValue)
            {
                ChangeInDestinationDetail.SpaDistGo = NewDistanceToGo;
            }

            // The entity is validated into a local first, and the non-short-circuit & on the next
            // line makes both validations run, so errors from both show together.
            bool validEntity = ChangeInDestinationDetail.Validate();

            if (this.Validate() & validEntity)
            {

                // With IsNrsMode set, nothing is stored here. The dirty flag is cleared, the
                // entity is sent to receivers registered under the parent's id, and the dialog
                // closes.
                if (_parameter != null && _parameter.IsNrsMode)
                {
                    this.ClearIsDirty();
                    ChangeInDestination detail = new ChangeInDestination();

                    detail = ChangeInDestinationDetail.Entity;
                    Messenger.Default.Send(detail, _parameter.ParentId);
                    CloseAfterSave();
                }
                else
                {
                    // Before a normal save, the record is stamped with its position list, vessel,
                    // fixed activity and status codes, a fixed description and a not-deleted flag.
                    ChangeInDestinationDetail.PosId = _parameter.PosId;
                    ChangeInDestinationDetail.PlaId = "CD";
                    ChangeInDestinationDetail.SpaDesc = "Destination Changed";
                    ChangeInDestinationDetail.SpaDeleted = false;
                    ChangeInDestinationDetail.VesId = _parameter.VesselId;
                    ChangeInDestinationDetail.PoslistPosStatus3 = "EST";
                    AddIsBusy();
                    try
                    {

                        // The success path (message, sea passage refresh, close) runs in
                        // ChangeInDestination_SaveExecuted, which is subscribed to the detail's
                        // SaveExecuted event.
                        await ChangeInDestinationDetail.Save();

                        // The journey update is requested only outside the vessel view, and only
                        // after the save has completed.
                        if (!IsVesselView)
                        {
                            await VMService.DataService.RoutingForVesselService.JourneyUpdated(ChangeInDestinationDetail.PosId);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

            }

        }

        private void ChangeInDestination_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // A true Data value means success. A null or false result leaves the dialog open.
            if (eventArgs != null && eventArgs.Data)
            {
                // An empty SpaId means the record was new, so the message says "saved"; otherwise
                // it says "updated".
                if (string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Change in destination saved successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Change in destination updated successfully.");
                }

                // A null string is sent under the "RefreshSeaPassage" token, so receivers
                // registered with that token can reload the sea passage.
                Messenger.Default.Send(null as string, "RefreshSeaPassage");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Initialise Change In Destination View Model
        /// </summary>
        /// <returns></returns>
        private async Task InitialiseChangeInDestination()
        {
            // A placeholder detail gives bindings an object while loading runs.
            if (ChangeInDestinationDetail == null)
            {
                ChangeInDestinationDetail = new ChangeInDestinationViewModel(NavigationContext);
            }

            // The previous load's token is released before a new one is created, so a repeated
            // Refresh has its own token. Each cancelled request below catches
            // OperationCanceledException and leaves its result null.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Security levels are loaded before the record, so the default at the end of this
            // method can use them.
            await GetSecurityLevel(token);

            ChangeInDestination detail = null;

            AddIsBusy();

            try
            {
                if (_parameter != null)
                {
                    await GetVesselHeaderDetail(_parameter.VesselId);
                }

                // An empty SpaId asks the service for a new template for PosId. Otherwise the
                // header is read first, so its EventDateForValidation applies, and then the saved
                // record is read.
                if (string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    // Get New Change In Destination
                    detail = await VMService.DataService.VesselServiceCoreAPI.GetNewChangeInDestination(_parameter.PosId, token);
                }
                else
                {
                    if (_parameter != null)
                    {
                        await GetHeaderDetailAsync(_parameter.PosId, _parameter.SpaId, token);
                    }

                    if (_parameter != null)
                    {
                        // Get existing details
                        detail = await GetChangeInDestinationAsync(_parameter.SpaId, _parameter.PosId, token);
                    }

                    if (detail != null)
                    {
                        // Update port lookup control when SpaPortNew, i.e. Destination port is found.
                        if (!string.IsNullOrWhiteSpace(detail.SpaPortNew) && NewPortLookupControl != null)
                        {
                            // Selects the saved destination in the lookup by its id, then shows
                            // the selected item's port name with its country code.
                            await NewPortLookupControl.UpdateSelectionFromId(detail.SpaPortNew);
                            NewPort = NewPortLookupControl.SelectedItem.DisplayPortNameWithCountryCode;
                        }
                    }
                }

                if (_parameter != null)
                {
                    await SetPortDetailsAsync(_parameter.PosId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // When no record came back (cancelled or not found), the placeholder stays and the
            // defaults below are skipped. Event registration still runs.
            if (detail != null)
            {
                // Create the view model
                ChangeInDestinationDetail = new ChangeInDestinationViewModel(detail, NavigationContext, false);

                // For a saved record, its distance and date are shown through the fields and are
                // not treated as edits.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId))
                {

                    _newDistanceToGo = detail.SpaDistGo;
                    RaisePropertyChanged(() => NewDistanceToGo);
                    _currentDate = detail.SpaDate;
                    RaisePropertyChanged(() => CurrentDate);
                }
                else
                {
                    // For a new record the initial-load flag is cleared here, so the first port
                    // selection counts as an edit.
                    isInitialLoad = false;
                    // For a new record the date defaults to one day after the event date while
                    // that is still before today. For example, an event on 10 Mar 14:30 with today
                    // 15 Mar gives 11 Mar 14:30. If that day is today, the date is set to today at
                    // midnight. Otherwise CurrentDate keeps its current value, which on a first
                    // load is null, and the blank-date rule applies.
                    if (EventDateForValidation.HasValue && EventDateForValidation.Value.AddDays(1).Date < DateTime.Today.Date && EventDateForValidation.Value.AddDays(1).Date != DateTime.Today.Date)
                    {
                        _currentDate = EventDateForValidation.Value.AddDays(1);
                    }
                    else
                    {
                        // When the event date for validation is yesterday, default to today.
                        if (EventDateForValidation.HasValue && EventDateForValidation.Value.AddDays(1).Date == DateTime.Today.Date)
                        {
                            _currentDate = DateTime.Today;
                        }
                    }

                    RaisePropertyChanged(() => CurrentDate);
                }

                // Goes through the property setter, which adds no side effects beyond change
                // notification.
                DistanceTravelled = detail.PoslistPosDistGo;

                // When the parameter carries previously entered details, each listed field
                // overrides the loaded record. The lookup, distance and date are then synced from
                // the result without marking the form dirty.
                if (_parameter.ChangeInDestinationDetails != null && ChangeInDestinationDetail != null)
                {
                    ChangeInDestinationDetail.NewPort1CntId = _parameter.ChangeInDestinationDetails.NewPort1CntId;
                    ChangeInDestinationDetail.NewPort1PrtName = _parameter.ChangeInDestinationDetails.NewPort1PrtName;
                    ChangeInDestinationDetail.NewPortCode = _parameter.ChangeInDestinationDetails.NewPortCode;
                    ChangeInDestinationDetail.SpaPortNew = _parameter.ChangeInDestinationDetails.SpaPortNew;
                    ChangeInDestinationDetail.PlaId = _parameter.ChangeInDestinationDetails.PlaId;
                    ChangeInDestinationDetail.PoslistPosStatus3 = _parameter.ChangeInDestinationDetails.PoslistPosStatus3;
                    ChangeInDestinationDetail.PosId = _parameter.ChangeInDestinationDetails.PosId;
                    ChangeInDestinationDetail.SpaComment = _parameter.ChangeInDestinationDetails.SpaComment;
                    ChangeInDestinationDetail.SpaDate = _parameter.ChangeInDestinationDetails.SpaDate;
                    ChangeInDestinationDetail.SpaDesc = _parameter.ChangeInDestinationDetails.SpaDesc;
                    ChangeInDestinationDetail.SpaDistGo = _parameter.ChangeInDestinationDetails.SpaDistGo;
                    ChangeInDestinationDetail.SpaDistLog = _parameter.ChangeInDestinationDetails.SpaDistLog;
                    ChangeInDestinationDetail.SpaDisToGr = _parameter.ChangeInDestinationDetails.SpaDisToGr;
                    ChangeInDestinationDetail.SpaEtaDate = _parameter.ChangeInDestinationDetails.SpaEtaDate;
                    ChangeInDestinationDetail.SpaLat3 = _parameter.ChangeInDestinationDetails.SpaLat3;
                    ChangeInDestinationDetail.SpaLong3 = _parameter.ChangeInDestinationDetails.SpaLong3;
                    ChangeInDestinationDetail.SpaNewLat1 = _parameter.ChangeInDestinationDetails.SpaNewLat1;
                    ChangeInDestinationDetail.SpaNewLat2 = _parameter.ChangeInDestinationDetails.SpaNewLat2;
                    ChangeInDestinationDetail.SpaNewLong1 = _parameter.ChangeInDestinationDetails.SpaNewLong1;
                    ChangeInDestinationDetail.SpaNewLong2 = _parameter.ChangeInDestinationDetails.SpaNewLong2;
                    ChangeInDestinationDetail.SpaReferenceId = _parameter.ChangeInDestinationDetails.SpaReferenceId;
                    ChangeInDestinationDetail.Port1 = _parameter.ChangeInDestinationDetails.Port1;
                    ChangeInDestinationDetail.AvgSpeed = _parameter.ChangeInDestinationDetails.AvgSpeed;
                    ChangeInDestinationDetail.VesId = _parameter.ChangeInDestinationDetails.VesId;
                    ChangeInDestinationDetail.SpaSecurity = _parameter.ChangeInDestinationDetails.SpaSecurity;

                    if (!string.IsNullOrWhiteSpace(_parameter.ChangeInDestinationDetails.SpaPortNew) && NewPortLookupControl != null)
                    {
                        await NewPortLookupControl.UpdateSelectionFromId(_parameter.ChangeInDestinationDetails.SpaPortNew);
                        NewPort = NewPortLookupControl.SelectedItem.DisplayPortNameWithCountryCode;
                    }

                    _newDistanceToGo = ChangeInDestinationDetail.SpaDistGo;
                    RaisePropertyChanged(() => NewDistanceToGo);
                    _currentDate = ChangeInDestinationDetail.SpaDate;
                    RaisePropertyChanged(() => CurrentDate);
                }

                if (ChangeInDestinationDetail != null)
                {
                    // Defaults SpaSecurity to the first security level only when the list has
                    // entries and the record has none.
                    if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(ChangeInDestinationDetail.SpaSecurity))
                    {
                        ChangeInDestinationDetail.SpaSecurity = SecurityList.FirstOrDefault().Identifier;
                    }

                    // Called after every programmatic assignment above.
                    ChangeInDestinationDetail.SetStartMarkDirty();
                }
            }

            // Register the actions
            RegisterDestinationDetailsActions();

            // With IsNrsMode set, both validations run at once, so any errors are visible as soon
            // as the dialog opens.
            if (_parameter.IsNrsMode && ChangeInDestinationDetail != null)
            {
                this.Validate();
                ChangeInDestinationDetail.Validate();
            }
        }

        /// <summary>
        /// Gets the change in destination for the selected sea passage.
        /// </summary>
        /// <returns></returns>
        private async Task<ChangeInDestination> GetChangeInDestinationAsync(string spaId, string posId, CancellationToken token)
        {
            ChangeInDestination response = null;

            AddIsBusy();

            try
            {
                // The request pairs the sea passage id with its position list id.
                var request = new GetChangeInDestinationRequest()
                {
                    SeaPassageId = spaId,
                    PosId = posId
                };

                response = await VMService.DataService.VesselServiceCoreAPI.GetChangeInDestination(request, token);

            }
            catch (OperationCanceledException)
            {
                // Do nothing 
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null when the request was cancelled.
            return response;
        }

        /// <summary>
        /// Gets the Header deail for tthe current PosId.
        /// </summary>
        /// <param name="posId">Position list Id of the current activity</param>
        /// <param name="spaId">Sea passage Id of the current activity</param>
        /// <returns></returns>
        private async Task GetHeaderDetailAsync(string posId, string spaId, CancellationToken token)
        {
            SeaPassageHeaderDetail response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest() { PositionListId = posId, SpaId = spaId }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The saved record's header date replaces the bound taken from the parameter. A
                // cancelled request keeps the earlier value.
                EventDateForValidation = response.EventDateForValidation;
            }
        }

        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Cancellation leaves SecurityList as it was, so a first load keeps it null and no
                // default security is applied.
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Any property change on the detail re-queries the commands, so Save follows the detail's
        /// dirty state.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void RegisterDestinationDetailsActions()
        {
            if (ChangeInDestinationDetail != null)
            {
                ChangeInDestinationDetail.RaiseExternalCommandChanges += this.RaiseCommandChanges;
                ChangeInDestinationDetail.SaveExecuted += ChangeInDestination_SaveExecuted;
                ChangeInDestinationDetail.PropertyChanged += OnPropertyChanged;
            }
        }

        private void CreateValidationRules()
        {
            // CurrentDate must be present, not earlier than EventDateForValidation and not later
            // than _nextNoonDate. For example, with bounds 10 Mar 12:00 and 11 Mar 12:00, a date
            // of 10 Mar 08:00 fails the lower bound.
            this.AddPropertyValidation(() => CurrentDate, () =>
                {
                    if (!CurrentDate.HasValue)
                    {
                        return "Sea passage activity date cannot be blank";
                    }
                    else if (EventDateForValidation.HasValue && CurrentDate < EventDateForValidation)
                    {
                        return string.Format("Date cannot be less than {0}", EventDateForValidation.Value.ToString(Constants.ApplicationLongDateTimeFormat));
                    }
                    else if (_nextNoonDate.HasValue && CurrentDate > _nextNoonDate)
                    {
                        return string.Format("Date cannot be greater than next noon date {0}", _nextNoonDate.Value.ToString(Constants.ApplicationLongDateTimeFormat));
                    }

                    return null;
                });

            // The distance must be present and between 0 and 100,000 inclusive. This rule returns
            // string.Empty when the value is valid, whereas the date rule returns null.
            this.AddPropertyValidation(() => NewDistanceToGo, () =>
                {
                    if (NewDistanceToGo.HasValue)
                    {
                        if (NewDistanceToGo < 0 || NewDistanceToGo > 100000)
                        {
                            return "Distance to go should be between 0 to 100,000.";
                        }
                    }
                    else
                    {
                        return "Distance to go cannot be blank.";
                    }

                    return string.Empty;
                });
        }

        private void OnNewDistanceToGoChanged()
        {
            AddIsDirty();
            CalculateEstimatedDate();
        }

        private void CalculateEstimatedDate()
        {
            float hours = 0;
            // When the detail or its AvgSpeed is null, the speed is taken as 1, so the distance is
            // read directly as hours.
            float averageSpeed = ChangeInDestinationDetail?.AvgSpeed ?? 1;

            // The ETA is updated only when both date and distance are set. For example, 240 at
            // speed 12 gives 20 hours, so a date of 1 Mar 08:00 yields 2 Mar 04:00.
            if (CurrentDate.HasValue && NewDistanceToGo != null && averageSpeed != 0)
            {
                // A stored average speed of zero would make this float division give infinity, so
                // the estimate is skipped for that speed.
                hours = ((float)NewDistanceToGo) / averageSpeed;
                var currentDate = CurrentDate.Value;
                ChangeInDestinationDetail.SpaEtaDate = currentDate.AddHours(hours);
                RaisePropertyChanged(() => ChangeInDestinationDetail.SpaEtaDate);
            }
        }

        #endregion

        #region Design Time Methods

        /// <summary>
        /// Set design time data
        /// </summary>
        private void DesignTimeData()
        {
            CanEditView = false;

            // Sample record shown in the designer, using the design navigation context.
            ChangeInDestination changeInDest = new ChangeInDestination();
            changeInDest.OldPortPrtName = "Sydney";
            changeInDest.OldPortCntId = "Australia";
            changeInDest.SpaEtaDate = new DateTime(2012, 12, 14);

            ChangeInDestinationDetail = new ChangeInDestinationViewModel(changeInDest, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

            // Following does not exist in ChangeInDest
            DistanceTravelled = 366.66f;

            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview voyage = new EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview();
            voyage.Name = "Front Katherine";

            VoyageActivityReport response = new VoyageActivityReport();
            response.Events = new List<PositionListPreviewEvent>();
            response.FromPortName = "Sydney";
            response.ToPortName = "Boston";
            response.LastReportEventDate = DateTime.Today;

            response.Events.Add(new PositionListPreviewEvent() { EventDate = DateTime.Today.AddDays(-2) });
            response.Events.Add(new PositionListPreviewEvent() { EventDate = DateTime.Today.AddDays(2) });
        }

        #endregion

        #region Vessel Search

        /// <summary>
        /// Creates the header view model once and reuses it on later loads; only the vessel id
        /// changes before each refresh.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Mirror of RegisterDestinationDetailsActions. It must remove the same three handlers from
        /// the same instance.
        /// </summary>
        private void UnregisterActions()
        {
            if (ChangeInDestinationDetail != null)
            {
                ChangeInDestinationDetail.RaiseExternalCommandChanges -= this.RaiseCommandChanges;
                ChangeInDestinationDetail.SaveExecuted -= ChangeInDestination_SaveExecuted;
                ChangeInDestinationDetail.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Cleanup 
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are removed before the detail is cleaned up and nulled, so it no longer
            // calls back into this view model.
            UnregisterActions();

            // Clear Commands
            _saveCommand = null;

            // Clear Lists
            if (SecurityList != null)
            {
                // The list is cleared before the property is nulled, so bindings get a change
                // notification for the null.
                SecurityList.Clear();
                SecurityList = null;
            }

            if (ChangeInDestinationDetail != null)
            {
                // Each child view model is cleaned up before its reference is dropped.
                ChangeInDestinationDetail.Cleanup();
                ChangeInDestinationDetail = null;
            }

            if (NewPortLookupControl != null)
            {
                NewPortLookupControl.Cleanup();
                NewPortLookupControl = null;
            }

            if (LatitudeDirectionList != null)
            {
                LatitudeDirectionList.Clear();
                LatitudeDirectionList = null;
            }

            if (LongitudeDirectionList != null)
            {
                LongitudeDirectionList.Clear();
                LongitudeDirectionList = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            

            // Base cleanup runs last, after all owned resources are released.
            base.Cleanup();
        }

        #endregion
    }
}
