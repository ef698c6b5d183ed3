/*
 * Drives the screen for adding, viewing or editing a vessel's voyage. RefreshAsync reads the
 * navigation parameter and loads, in parallel, the vessel header, UTC options, crew count, current
 * user, fuel consumption lookup and applicable fuel types. It then either loads an existing
 * voyage, together with a check on whether its code may change, or builds a new one. VoyageDetail
 * and DailyOrders hold the editable state, and the port lookup controls write chosen ports back
 * into VoyageDetail through callbacks. Saving validates the daily orders, stamps them with ids,
 * attaches them to the voyage entity and calls its Save; a successful save notifies a parent by
 * message and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.VoyageTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AdtalteFen
{
    /// <summary>
    /// The base receives a fixed title, description and icon; RefreshAsync later overwrites Title
    /// and Description with the Add, Edit or View wording.
    /// </summary>
    public class AddEditVoyageCruiseViewModel : BaseNavigationViewModel
    {
        #region Fields
        private List<VoyageDailyOrderFuelConsResponse> _fuelItems;
        private User _currentUserDetails;
        /// <summary>
        /// Onboard crew count, copied into a new voyage's Crew; null when the load is cancelled.
        /// </summary>
        private int? _crewCount;
        /// <summary>
        /// Vessel-specific fuel types handed to every DailyOrders collection built here, so they
        /// must be loaded before either voyage path runs.
        /// </summary>
        private List<VesselApplicableFuelDetailsResponse> _fuelTypes;
        /// <summary>
        /// True only when an existing voyage is opened without edit rights; passed to the daily
        /// orders collection only when the voyage already has orders.
        /// </summary>
        private bool _isViewMode;
        private bool _canEditVoyNo;
        private string _note;
        private VoyageDailyOrdersCollectionViewModel _dailyOrders;
        private VoyageListParameter _parameter;
        private List<Lookup> _uTCList;
        private PortLookupControlViewModel _startPortLookupControl;
        private PortLookupControlViewModel _endPortLookupControl;
        private VoyageViewModel _voyageDetail;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Starts from the parameter (editable and not from sea passage), and CheckVoyCodeDisable
        /// can only narrow it afterwards.
        /// </summary>
        public bool CanEditVoyNo
        {
            get
            {
                return _canEditVoyNo;
            }
            set
            {
                Set(() => CanEditVoyNo, ref _canEditVoyNo, value);
            }
        }
        /// <summary>
        /// Holds the message shown when a linked voyage code is locked.
        /// </summary>
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                Set(() => Note, ref _note, value);
            }
        }
        public VoyageDailyOrdersCollectionViewModel DailyOrders
        {
            get { return _dailyOrders; }
            set
            {
                Set(() => DailyOrders, ref _dailyOrders, value);
            }
        }

        public VoyageListParameter Parameter
        {
            get
            {
                return _parameter;
            }
            set
            {
                Set(() => Parameter, ref _parameter, value);
            }
        }

        public List<Lookup> UTCList
        {
            get { return _uTCList; }
            set { Set(() => UTCList, ref _uTCList, value); }
        }

        public PortLookupControlViewModel StartPortLookup
        {
            get
            {
                return _startPortLookupControl;
            }
            set
            {
                Set(() => StartPortLookup, ref _startPortLookupControl, value);
            }
        }

        public PortLookupControlViewModel EndPortLookup
        {
            get
            {
                return _endPortLookupControl;
            }
            set
            {
                Set(() => EndPortLookup, ref _endPortLookupControl, value);
            }
        }

        public VoyageViewModel VoyageDetail
        {
            get
            {
                return _voyageDetail;
            }
            set
            {
                // Set returns false when the value does not change, so SaveCommand is re-evaluated
                // only when a different voyage is assigned.
                if (Set(() => VoyageDetail, ref _voyageDetail, value))
                {
                    RaiseCommandChanges();
                }
            }
        }


        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created lazily on first access; RaiseCommandChanges skips it while it is still null, and
        /// Cleanup drops it so a later access builds a new one.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                       (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructors
        public AddEditVoyageCruiseViewModel()
        : base("Add/Edit Voyage/Cruise No", "Add or edit Voyage or Cruise No", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            int Offset = 31;
            // Only the designer takes this branch, filling sample voyage data so the view renders;
            // at runtime all data arrives through RefreshAsync.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                VoyageDetail = new VoyageViewModel(NavigationContext, false);
                VoyageDetail.Code = "FEW42241";
                VoyageDetail.VesselId = "VES0001";
                VoyageDetail.EndPort = "PORT00001";
                VoyageDetail.Port1.EndPortName = "Kamarajar";
                VoyageDetail.StartPort = "PORT00002";
                VoyageDetail.Port.StartPortName = "Kochi";
                VoyageDetail.StartDate = DateTime.Now;
                VoyageDetail.EndDate = DateTime.Now.AddDays(10);
                VoyageDetail.UtcDiffForStartDate = Offset;
                VoyageDetail.UtcDiffForEndDate = Offset;
                VoyageDetail.SetStartMarkDirty();
                InitialiseLookups();

                //Dropdown Options 
                UTCList = new List<Lookup>();
                // A single design-time UTC option, selected for both the start and the end date.
                UTCList.Add(new Lookup() { Identifier = "1", Description = "UTC+10:00" });
                VoyageDetail.SelectedStartUTC = UTCList.FirstOrDefault();
                VoyageDetail.SelectedEndUTC = UTCList.FirstOrDefault();

            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Does nothing unless the parameter is a VoyageListParameter carrying a vessel id.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            Parameter = parameter as VoyageListParameter;
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId))
            {
                CanEditVoyNo = !Parameter.IsFromSeaPassage && Parameter.CanEditView;
                // Example: VoyageId set and CanEditView false gives true; an add (no VoyageId) or
                // any editable case gives false.
                _isViewMode = (Parameter.CanEditView || string.IsNullOrWhiteSpace(_parameter.VoyageId)) ? false : true;
                // VoyageId set with CanEditView true gives "Edit Voyage", VoyageId set with
                // CanEditView false gives "View Voyage", and no VoyageId gives "Add Voyage".
                Description = Title = string.Format("{0} {1}", !string.IsNullOrWhiteSpace(Parameter.VoyageId) ? Parameter.CanEditView ? "Edit" : "View" : "Add", "Voyage");
                ReleaseCurrentCancelationToken();
                // Every load in this refresh shares this one token.
                var token = CreateCurrentCancelationToken();

                // All of these must finish first: SetVoyageDetailAsync reads UTCList, _fuelTypes
                // and _currentUserDetails, and CreateNewVoyageDetail reads _crewCount and
                // _fuelTypes.
                await Task.WhenAll(GetVesselHeaderDetail(_parameter.VesselId), GetUTCDropDown(token), SetOnboardCrewCountOfVesselAsync(_parameter.VesselId, token), SetCurrentUserAsync(token), GetFuelConsumptionList(token), GetVesselApplicableFuelTypesList(_parameter.VesselId, token));

                if (!string.IsNullOrWhiteSpace(_parameter.VoyageId))
                {
                    // The voyage load and the code-lock check run together and update separate
                    // state.
                    await Task.WhenAll(SetVoyageDetailAsync(_parameter.VoyageId, token), CheckVoyCodeDisable(_parameter.VoyageId, token));
                }
                else
                {
                    CreateNewVoyageDetail();
                }
                // The port lookups are built last so they are seeded from the ports of the voyage
                // just loaded; for a new voyage both start with no selection.
                InitialiseLookups();
            }
        }

        /// <summary>
        /// A cancelled call leaves response null and changes nothing. A null disable flag counts as
        /// not locked. A locked code switches CanEditVoyNo off, and nothing here switches it back
        /// on. In edit mode a locked code also sets Note.
        /// </summary>
        private async Task CheckVoyCodeDisable(string voyageId, CancellationToken token)
        {
            AddIsBusy();
            VoyCodeResponse response = null;
            var request = new VoyCodeRequest { voyId = voyageId };
            try
            {
                response = await VMService.DataService.VoyageCoreAPI.CheckVoyCodeToBeDisable(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                CanEditVoyNo = CanEditVoyNo && !response.disable.GetValueOrDefault();
                if(response.disable.GetValueOrDefault() && Parameter.CanEditView)
                {
                    Note = "Voyage code cannot be edit as activity/events are linked to it.";
                }
            }
        }

        /// <summary>
        /// On cancellation _fuelTypes keeps whatever value it held before.
        /// </summary>
        private async Task GetVesselApplicableFuelTypesList(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselApplicableFuelDetailsRequest request = new VesselApplicableFuelDetailsRequest { VesselId = vesselId }; ;
            try
            {

                _fuelTypes = await VMService.DataService.SSMarineVoyageReportingAPI.GetVesselApplicableFuelDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetFuelConsumptionList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _fuelItems = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDailyOrderFuelConsLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// DailyOrders receives this as a callback and OnPropertyChanged calls it on every
        /// VoyageDetail change, so SaveCommand's enabled state follows edits in both.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is blocked only while a loaded voyage reports busy; with no voyage the view can
        /// always close.
        /// </summary>
        public override bool CanClose()
        {
            return VoyageDetail == null || !VoyageDetail.IsBusy;
        }

        public override void Close()
        {
            // Daily order dirty flags are cleared before the base close runs.
            if (DailyOrders != null)
            {
                DailyOrders.ClearAllIsDirty();
            }
            base.Close();
        }

        private async Task GetUTCDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The whole list is replaced; SetVoyageDetailAsync matches each entry's Identifier
                // against the voyage's UTC differences.
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetCurrentUserAsync(CancellationToken token)
        {
            // Reset first, so a cancelled load leaves null rather than a user from an earlier
            // refresh; the value is later handed to DailyOrders.
            _currentUserDetails = null;
            AddIsBusy();
            try
            {
                _currentUserDetails = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// One header view model is kept across refreshes, created on first use, and only its
        /// vessel id is swapped before each refresh. It takes no cancellation token, and an empty
        /// vessel id skips it entirely.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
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
        }

        /// <summary>
        /// Both port lookups are rebuilt on each call. Each is seeded with the voyage's current
        /// port only when a port name exists, and otherwise starts with no selection. Parameter
        /// must be non-null here because its VesselId is read without a check.
        /// </summary>
        private void InitialiseLookups()
        {
            PortLookupWrapper start = null;
            if (VoyageDetail != null && VoyageDetail.Port != null && !string.IsNullOrWhiteSpace(VoyageDetail.Port.StartPortName))
            {
                start = new PortLookupWrapper(new PortDetail() { PortIdentifier = VoyageDetail.StartPort, PortName = VoyageDetail.Port.StartPortName, CountryCode = VoyageDetail.Port.StartPortCountryId });
            }
            StartPortLookup = new PortLookupControlViewModel(NavigationContext, start, Parameter.VesselId, StartPortLookupOnSelectedItemChanged);
            PortLookupWrapper end = null;
            if (VoyageDetail != null && VoyageDetail.Port1 != null && !string.IsNullOrWhiteSpace(VoyageDetail.Port1.EndPortName))
            {
                end = new PortLookupWrapper(new PortDetail() { PortIdentifier = VoyageDetail.EndPort, PortName = VoyageDetail.Port1.EndPortName, CountryCode = VoyageDetail.Port1.EndPortCountryId });
            }
            EndPortLookup = new PortLookupControlViewModel(NavigationContext, end, Parameter.VesselId, EndPortLookupOnSelectedItemChanged);
        }

        /// <summary>
        /// A selection whose identifier is empty changes nothing, while a null port or entity
        /// clears both end-port fields.
        /// </summary>
        private void EndPortLookupOnSelectedItemChanged(PortLookupWrapper port)
        {
            if (port != null && port.Entity != null && VoyageDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
                {
                    VoyageDetail.EndPort = port.Entity.PortIdentifier;
                    // Port1 carries the end port's display name and country; it is replaced, not
                    // mutated.
                    VoyageDetail.Port1 = new EndPort() { EndPortCountryId = port.Entity.CountryCode, EndPortName = port.Entity.PortName };
                }
            }
            else if (VoyageDetail != null)
            {
                // Clearing applies only while a voyage detail is loaded.
                VoyageDetail.EndPort = null;
                VoyageDetail.Port1 = null;
            }

        }

        /// <summary>
        /// Mirrors the end-port handler, with StartPort and Port in place of EndPort and Port1.
        /// </summary>
        private void StartPortLookupOnSelectedItemChanged(PortLookupWrapper port)
        {
            if (port != null && port.Entity != null && VoyageDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
                {
                    VoyageDetail.StartPort = port.Entity.PortIdentifier;
                    VoyageDetail.Port = new StartPort() { StartPortCountryId = port.Entity.CountryCode, StartPortName = port.Entity.PortName };
                }
            }
            else if (VoyageDetail != null)
            {
                VoyageDetail.StartPort = null;
                VoyageDetail.Port = null;
            }

        }

        /// <summary>
        /// If the load is cancelled or returns null, VoyageDetail and DailyOrders stay as they
        /// were.
        /// </summary>
        private async Task SetVoyageDetailAsync(string voyageId, CancellationToken token)
        {
            Voyage voyageDetail = null;
            AddIsBusy();
            try
            {
                voyageDetail = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(voyageId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (voyageDetail != null)
            {
                VoyageDetail = new VoyageViewModel(voyageDetail, NavigationContext, false);
                if (UTCList != null && UTCList.Any())
                {
                    // UTC differences are matched as text; for example, a UtcDiffForStartDate of 5
                    // selects the entry whose Identifier is "5". With no match, the selection is
                    // left unset.
                    if (VoyageDetail.UtcDiffForStartDate.HasValue && UTCList.Any(x => x.Identifier.Equals(VoyageDetail.UtcDiffForStartDate.ToString())))
                    {
                        VoyageDetail.SelectedStartUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(VoyageDetail.UtcDiffForStartDate.ToString()));
                    }
                    if (VoyageDetail.UtcDiffForEndDate.HasValue && UTCList.Any(x => x.Identifier.Equals(VoyageDetail.UtcDiffForEndDate.ToString())))
                    {
                        VoyageDetail.SelectedEndUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(VoyageDetail.UtcDiffForEndDate.ToString()));
                    }
                }

                // With existing orders, the collection receives the voyage id and the view-mode
                // flag, and each order runs AdtalteFenValidations. Without orders, it is built
                // empty and editable, with no voyage id.
                if (voyageDetail.VoyageOrders != null && voyageDetail.VoyageOrders.Any())
                {
                    DailyOrders = new VoyageDailyOrdersCollectionViewModel(voyageDetail.VoyageOrders, _parameter.VesselId, voyageId, NavigationContext, RaiseCommandChanges, _fuelTypes, _isViewMode);
                    DailyOrders.ToList().ForEach(x => x.AdtalteFenValidations());
                }
                else
                {
                    DailyOrders = new VoyageDailyOrdersCollectionViewModel(NavigationContext, _parameter.VesselId, null, RaiseCommandChanges, _fuelTypes, false);
                }
                DailyOrders.CurrentUserDetails = _currentUserDetails;
                // The handlers are attached only after every value above is set, so this setup
                // never triggers RaiseCommandChanges through OnPropertyChanged.
                VoyageDetail.SetStartMarkDirty();
                VoyageDetail.PropertyChanged += OnPropertyChanged;
                VoyageDetail.SaveExecuted += VoyageDetailSaveExecuted;
            }
        }


        /// <summary>
        /// Returns true when the code is free for this vessel, passing the current voyage id along
        /// with it. A cancelled check leaves the flag false, so the code is reported as free. This
        /// also releases and replaces the view's current token, the same one the refresh loads use.
        /// </summary>
        private async Task<bool> IsVoyageCodeAlreadyNotExistAsync(string voyageNo)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // to get IsVoyageCodeAlreadyExist
            bool isVoyageNoAlreadyExist = false;

            // busy
            AddIsBusy();
            try
            {
                isVoyageNoAlreadyExist = await VMService.DataService.VesselServiceCoreAPI.IsVoyageCodeAlreadyExist(
                    new IsVoyageCodeAlreadyExistRequest { Code = voyageNo, VesselId = _parameter.VesselId, VoyId = _parameter.VoyageId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return !isVoyageNoAlreadyExist;
        }

        /// <summary>
        /// Builds an empty voyage for the vessel, pre-filled with the loaded crew count, plus an
        /// empty editable DailyOrders collection, with the same dirty-start and event wiring as a
        /// loaded voyage.
        /// </summary>
        private void CreateNewVoyageDetail()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                VoyageDetail = new VoyageViewModel(NavigationContext, false);
                VoyageDetail.VesselId = _parameter.VesselId;
                VoyageDetail.Crew = _crewCount;
                VoyageDetail.SetStartMarkDirty();
                VoyageDetail.PropertyChanged += OnPropertyChanged;
                VoyageDetail.SaveExecuted += VoyageDetailSaveExecuted;
                DailyOrders = new VoyageDailyOrdersCollectionViewModel(NavigationContext, _parameter.VesselId, null, RaiseCommandChanges, _fuelTypes, false);
                DailyOrders.CurrentUserDetails = _currentUserDetails;
            }
        }

        /// <summary>
        /// Acts only when Data is true. When a ParentId is present, the voyage Id is sent through
        /// the MVVM Light messenger with ParentId as the token, so only recipients registered under
        /// that token receive it. The view then closes.
        /// </summary>
        private void VoyageDetailSaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                if (!string.IsNullOrWhiteSpace(_parameter.ParentId))
                {
                    Messenger.Default.Send(VoyageDetail.Id, _parameter.ParentId);
                }
                CloseAfterSave();
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void Save()
        {
            // RelayCommand takes a synchronous action, so the save task is started and discarded
            // rather than awaited.
            _ = SaveVoyageAsync();
        }

        private async Task SaveVoyageAsync()
        {
            AddIsBusy();

            // Nothing is saved when there is no voyage or no daily orders, or when the orders fail
            // validation, but the busy marker is still removed below.
            if (VoyageDetail != null && DailyOrders != null && DailyOrders.ValidateVoyageOrder())
            {
                // Dirty flags on the orders are cleared before the collection to save is built.
                DailyOrders.ClearAllIsDirty();
                var dailyorders = DailyOrders.GetVoyageOrderCollectionToSave();


                if (dailyorders != null)
                {

                    // Every order gets the screen's vessel id, the parameter's voyage id (empty
                    // when adding) and the OTHER charter order type key.
                    dailyorders.ForEach(x =>
                    {
                        x.VesId = _parameter.VesselId;
                        x.VoyId = _parameter.VoyageId;
                        x.PLKIdType = EnumsHelper.GetKeyValue(CharterOrderTypeEnum.OTHER);
                    });

                    // When the collection is null, the entity's existing VoyageOrders are left
                    // untouched.
                    VoyageDetail.Entity.VoyageOrders = dailyorders;
                }
                await VoyageDetail.Save();
            }
            RemoveIsBusy();
        }


        /// <summary>
        /// Re-evaluated whenever RaiseCommandChanges runs; it needs a navigation context that is
        /// dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async Task SetOnboardCrewCountOfVesselAsync(string vesselId, CancellationToken token)
        {
            // Reset first, so a cancelled load leaves a new voyage's Crew null instead of an
            // earlier vessel's count.
            _crewCount = null;
            AddIsBusy();
            try
            {
                _crewCount = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewCountOfVessel(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Clean Up
        /// <summary>
        /// Each child is cleaned up before its reference is dropped, the save command is discarded
        /// so a later access recreates it, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (UTCList != null)
            {
                UTCList.Clear();
                UTCList = null;
            }

            if (DailyOrders != null)
            {
                DailyOrders.Cleanup();
                DailyOrders = null;
            }

            if (StartPortLookup != null)
            {
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }
            if (VoyageDetail != null)
            {
                VoyageDetail.Cleanup();
                VoyageDetail = null;
            }
            _saveCommand = null;

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
