/*
 * Lets the current user pick one of their favourite fleets, or a "Create new" entry, edit its
 * details, move vessels between an available list and a mapped list, and save the result through
 * VesselServiceCoreAPI. RefreshAsync loads the user and their fleets and then selects the first
 * one. Going through the SelectedFleet setter builds a FleetDetailViewModel and refreshes both
 * vessel lists. Save validates, asks the service whether the fleet may be created, then sends the
 * fleet entity with the ids of every mapped vessel. Fleets and the two lists created in Initialise
 * must exist before RefreshAsync or a selection runs, because those paths use them without null
 * checks. Busy and dirty flags shared with the base class drive which commands are enabled.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Homepage.ViewModel.UserFavourites
{
    /// <summary>
    /// Child view models report changes back through events: OnChangedCheckValidation,
    /// CollectionChanged, OnSelectedItemsChanged and OnRefreshComplete. The handlers subscribed in
    /// Initialise and OnFleetSelectionChanged are removed again in Cleanup and when the fleet
    /// changes.
    /// </summary>
    public class UserFavouritesViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private SpecialisedObservableCollection<FleetDetail> _fleets;
        private FleetDetail _selectedFleet;
        /// <summary>
        /// Editor for the currently selected fleet, or null when no fleet has loaded.
        /// </summary>
        private FleetDetailViewModel _existingFleetDetail;
        private AvailableUserFavouritesVesselCollectionViewModel _availableVesselList;
        private MappedUserFavouritesVesselCollectionViewModel _mappedVesselList;
        /// <summary>
        /// Set in RefreshAsync from the session's current user and stamped onto every new or loaded
        /// fleet before it is edited.
        /// </summary>
        private string _userId;
        /// <summary>
        /// The three commands are created lazily by their getters, and Cleanup resets them to null.
        /// </summary>
        private RelayCommand<IEnumerable> _addMappingVesselCommand;
        private RelayCommand<IEnumerable> _removeMappingVesselCommand;
        private RelayCommand _saveCommand;

        #endregion Private Variables

        #region Public Properties
        public SpecialisedObservableCollection<FleetDetail> Fleets
        {
            get => _fleets; set
            {
                Set(() => Fleets, ref _fleets, value);
            }
        }
        /// <summary>
        /// Changing the fleet discards unsaved edits, so the new value is applied either at once or
        /// only after the user confirms.
        /// </summary>
        public FleetDetail SelectedFleet
        {
            get => _selectedFleet;
            set
            {
                // After the initial load, any selection change counts as an unsaved change, which
                // lets CanSave enable the Save command.
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                // && binds tighter than ||, so each child's IsDirty is read only when that child
                // exists; any one dirty child triggers the prompt.
                if (AvailableVesselList != null && AvailableVesselList.IsDirty
                    || MappedVesselList != null && MappedVesselList.IsDirty
                    || ExistingFleetDetail != null && ExistingFleetDetail.IsDirty)
                {
                    // The setter returns without assigning; _selectedFleet changes only inside the
                    // Closed callback, so answering No keeps the previous fleet.
                    var dialogParameters = new DialogParameters
                    {
                        Content = "Are you sure you want to change fleet?\nPrevious data will be lost.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = new Action<bool?>((valueParameter) =>
                        {
                            // Closed receives a bool?, and only an explicit true counts; false or
                            // null (dialog dismissed) does nothing.
                            if (Equals(valueParameter, true))
                            {
                                Set(() => SelectedFleet, ref _selectedFleet, value);
                                // Child dirty flags are cleared before loading so that the new
                                // fleet's data starts clean.
                                ClearIsDirtyAddEditClientViewModel();
                                AddIsBusy();
                                // The task is not awaited: RemoveIsBusy runs as soon as
                                // OnFleetSelectionChanged reaches its first await, and that method
                                // adds its own busy marks for the work that follows.
                                var onSelectionTask = OnFleetSelectionChanged();
                                RemoveIsBusy();
                            }

                        })
                    };

                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    Set(() => SelectedFleet, ref _selectedFleet, value);
                    AddIsBusy();
                    var onSelectionTask = OnFleetSelectionChanged();
                    RemoveIsBusy();
                }
            }
        }
        public FleetDetailViewModel ExistingFleetDetail
        {
            get => _existingFleetDetail;
            set => Set(() => ExistingFleetDetail, ref _existingFleetDetail, value);
        }

        public AvailableUserFavouritesVesselCollectionViewModel AvailableVesselList
        {
            get => _availableVesselList;
            set => Set(() => AvailableVesselList, ref _availableVesselList, value);
        }

        public MappedUserFavouritesVesselCollectionViewModel MappedVesselList
        {
            get => _mappedVesselList;
            set => Set(() => MappedVesselList, ref _mappedVesselList, value);
        }
        #endregion Public Properties

        #region Commands

        /// <summary>
        /// CanAddVessel and CanRemoveVessel ignore the command parameter and read the lists' own
        /// SelectedItems, so RaiseCommandChanges must run when selection changes.
        /// </summary>
        public RelayCommand<IEnumerable> AddMappingVesselCommand => _addMappingVesselCommand ?? (_addMappingVesselCommand = new RelayCommand<IEnumerable>(AddVessel, CanAddVessel));
        public RelayCommand<IEnumerable> RemoveMappingVesselCommand => _removeMappingVesselCommand ?? (_removeMappingVesselCommand = new RelayCommand<IEnumerable>(RemoveVessel, CanRemoveVessel));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion Commands

        #region Constructor

        /// <summary>
        /// In design mode the refresh is started without being awaited, and one busy mark is then
        /// removed right away.
        /// </summary>
        public UserFavouritesViewModel() :
            base("User Fleet", "User Fleet", null)
        {
            if(IsInDesignMode)
            {
                var task = RefreshAsync(new object());
                RemoveIsBusy();
            }

            // Registers the rule that rejects a null SelectedFleet, so base.Validate reports
            // "Fleet is mandatory." in that case.
            AddValidationRules();
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Tears down the previous fleet editor, then builds a new one from either a blank template
        /// or the fleet fetched by id, and finally refreshes the available list for that fleet.
        /// Does nothing when the selection is null.
        /// </summary>
        private async Task OnFleetSelectionChanged()
        {
            if (SelectedFleet != null)
            {
                if (ExistingFleetDetail != null)
                {
                    // The handler is detached before Cleanup so that the discarded editor can no
                    // longer trigger server checks or mark this view model dirty.
                    ExistingFleetDetail.OnChangedCheckValidation -= OnPropertyChangedChecked;
                    ExistingFleetDetail.Cleanup();
                    ExistingFleetDetail = null;
                }
                // "Create new" is a sentinel identifier: no server call is made, and a blank
                // editor is built for an active, user-defined fleet owned by _userId.
                if (SelectedFleet.FleetIdentifier.Equals("Create new"))
                {
                    ExistingFleetDetail = new FleetDetailViewModel(new FleetDetail() { IsActive = true, UserId = _userId, FleetType = FleetType.UserDefined }, NavigationContext, false);
                    ExistingFleetDetail.OnChangedCheckValidation += OnPropertyChangedChecked;
                    // A new fleet has no vessels yet, so the mapped list is emptied rather than
                    // refreshed.
                    MappedVesselList.Clear();
                    ExistingFleetDetail.SetStartMarkDirty();
                }
                else if (!string.IsNullOrWhiteSpace(SelectedFleet.FleetIdentifier))
                {
                    // The current token is reused rather than renewed, so a cancellation of that
                    // token also stops this fetch.
                    var token = GetCurrentCancellationToken();
                    FleetDetail existingFleet = null;
                    try
                    {
                        existingFleet = await VMService.DataService.VesselServiceCoreAPI.GetFleetDetailById(SelectedFleet.FleetIdentifier, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    // A null result, including a cancelled request, leaves ExistingFleetDetail
                    // null, and the available list below is then refreshed without a fleet
                    // identifier.
                    if (existingFleet != null)
                    {
                        // This busy mark is released by OnVesselLoaded once a list raises
                        // OnRefreshComplete.
                        AddIsBusy();
                        existingFleet.UserId = _userId;
                        ExistingFleetDetail = new FleetDetailViewModel(existingFleet, NavigationContext);
                        ExistingFleetDetail.SetStartMarkDirty();
                        ExistingFleetDetail.OnChangedCheckValidation += OnPropertyChangedChecked;
                        // The mapped list is loaded only for an existing fleet, keyed by its
                        // identifier.
                        MappedVesselList.SetFleetId(ExistingFleetDetail.FleetIdentifier);
                        MappedVesselList.Refresh();
                    }
                }
                AddIsBusy();
                // For "Create new", or a fetch that returned nothing, ExistingFleetDetail is null,
                // so the available list is refreshed with a null fleet id.
                AvailableVesselList.SetFleetId(ExistingFleetDetail?.FleetIdentifier);
                AvailableVesselList.Refresh();
            }
        }

        /// <summary>
        /// Runs whenever the fleet editor reports a change. It starts the server-side create check
        /// without awaiting it and discards the result, then marks this view model dirty once data
        /// has loaded.
        /// </summary>
        private void OnPropertyChangedChecked()
        {
            var task = CheckCanCreateUserFleet();
            if (IsDataLoaded)
            {
                AddIsDirty();
            }
        }

        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => SelectedFleet), () => SelectedFleet == null ? "Fleet is mandatory." : null);
        }


        /// <summary>
        /// True only when the available list exists, is not busy, and has at least one selected
        /// item of the vessel detail type; for example, with two rows selected of another type it
        /// returns false.
        /// </summary>
        private bool CanAddVessel(IEnumerable parameter)
        {
            return AvailableVesselList != null && !AvailableVesselList.IsBusy && AvailableVesselList.SelectedItems != null && AvailableVesselList.SelectedItems.OfType<ScrollableVesselManagementDetailForUserFleetViewModel>().Any();
        }

        /// <summary>
        /// Moves the chosen vessels into the mapped list; RemoveVessel is the mirror image and maps
        /// them back into the available list.
        /// </summary>
        private void AddVessel(IEnumerable selectedVessels)
        {
            if (MappedVesselList != null)
            {
                MappedVesselList.MapItems(selectedVessels);
            }
        }

        private bool CanRemoveVessel(IEnumerable selectedVessels)
        {
            return MappedVesselList != null && !MappedVesselList.IsBusy && MappedVesselList.SelectedItems != null && MappedVesselList.SelectedItems.OfType<ScrollableVesselManagementDetailForUserFleetViewModel>().Any();
        }

        private void RemoveVessel(IEnumerable selectedVessels)
        {
            if (AvailableVesselList != null)
            {
                AvailableVesselList.MapItems(selectedVessels);
            }
        }

        /// <summary>
        /// Returns false without calling the server when there is no selection, no editor, or an
        /// empty fleet name, and also when the request is cancelled. The busy mark is always
        /// removed before returning.
        /// </summary>
        public async Task<bool> CheckCanCreateUserFleet()
        {
            AddIsBusy();
            var canSaveFleet = false;
            if (SelectedFleet != null && ExistingFleetDetail != null && !string.IsNullOrEmpty(ExistingFleetDetail.FleetName))
            {
                var cancelationToken = GetCurrentCancellationToken();
                try
                {
                    // Sends the edited fleet entity so that the server decides whether it may be
                    // created.
                    canSaveFleet = await VMService.DataService.VesselServiceCoreAPI.CheckCanCreateUserFleet(ExistingFleetDetail.Entity, cancelationToken);
                }
                catch (OperationCanceledException)
                { }
            }
            RemoveIsBusy();
            return canSaveFleet;
        }

        /// <summary>
        /// Save is enabled if anything is dirty: this view model, the fleet editor, either list as
        /// a whole, or any single item in either list.
        /// </summary>
        private bool CanSave()
        {
            return
                 IsDirty
                || (ExistingFleetDetail != null && ExistingFleetDetail.IsDirty)
                || (AvailableVesselList != null && (AvailableVesselList.IsDirty || AvailableVesselList.Any(x => x.IsDirty)))
                || (MappedVesselList != null && (MappedVesselList.IsDirty || MappedVesselList.Any(x => x.IsDirty)));

        }

        /// <summary>
        /// Saving runs only after validation passes, and SaveFleet is started without being
        /// awaited.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var sav = SaveFleet();
            }
        }

        /// <summary>
        /// Saves only when the server allows the fleet. After any attempt, whether it succeeds,
        /// fails or is cancelled, it shows a message, clears the dirty flags and closes. When the
        /// check fails, it only removes its busy mark.
        /// </summary>
        private async Task SaveFleet()
        {
            AddIsBusy();

            var result = false;
            if (await CheckCanCreateUserFleet())
            {
                // The check above used the current token; a fresh token is created so that the
                // save request is cancelled independently of it.
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();
                var requestList = new List<string>();
                // The request holds the VesselManagementId of every mapped row; for example, three
                // mapped vessels send three ids, in list order.
                requestList.AddRange(MappedVesselList.Select(x => x.Entity.VesselManagementId).ToList());
                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.SaveUserFleet(new Common.Model.VesselSharedService.SaveUserFleetRequest() { FleetDetail = ExistingFleetDetail.Entity, VesselManagementIds = requestList }, cancelationToken);
                }
                catch (OperationCanceledException)
                { }
                // A cancelled request leaves result false and is reported as a failure.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Fleet saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Fleet saved failed.");
                }
                ClearIsDirty();
                RemoveIsBusy();
                CloseAfterSave();
            }
            else
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Clears the item-level and list-level dirty flags of the fleet editor and both lists, but
        /// not this view model's own flag.
        /// </summary>
        private void ClearIsDirtyAddEditClientViewModel()
        {
            if (ExistingFleetDetail != null)
            {
                ExistingFleetDetail.ClearIsDirty();
            }

            if (AvailableVesselList != null)
            {
                if (AvailableVesselList.Any())
                {
                    AvailableVesselList.ToList().ForEach(x => x.ClearIsDirty());
                }
                AvailableVesselList.ClearIsDirty();
            }

            if (MappedVesselList != null)
            {
                if (MappedVesselList.Any())
                {
                    MappedVesselList.ToList().ForEach(x => x.ClearIsDirty());
                }
                MappedVesselList.ClearIsDirty();
            }
        }

        /// <summary>
        /// Handles OnRefreshComplete from both lists, which pairs each list refresh with one of the
        /// AddIsBusy calls in OnFleetSelectionChanged.
        /// </summary>
        private void OnVesselLoaded()
        {
            RemoveIsBusy();
        }

        private void VesselListCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Fails when no vessel is mapped, when there is no fleet editor, or when base or editor
        /// validation fails. The non-short-circuit &amp; runs every check, so all error messages
        /// appear together.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            // Equivalent to MappedVesselList being null or empty.
            if (MappedVesselList == null || (MappedVesselList != null && !MappedVesselList.Any()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one vessel should be mapped.");
                isValid = false;
            }
            return base.Validate() & (ExistingFleetDetail != null && ExistingFleetDetail.Validate()) & isValid;
        }

        /// <summary>
        /// Re-evaluates the commands so that a change in dirty state enables or disables Save at
        /// once.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Renews the cancellation token, loads the current user and their favourite fleets, then
        /// selects the first fleet through the setter so that its details load. A cancelled load
        /// adds nothing, and the selection then falls on whatever Fleets already holds, or on null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<FleetDetail> fleets = null;
            try
            {
                // _userId must be set before the selection below, because OnFleetSelectionChanged
                // copies it into every fleet editor.
                var currentUserDetail = await VMService.UserSessionData.GetCurrentUser();
                _userId = currentUserDetail.UserId;
                fleets = await VMService.DataService.VesselServiceCoreAPI.GetMyFavouritesFleet(null, token);
            }
            catch (OperationCanceledException)
            { }
            if (fleets != null && fleets.Any())
            {
                Fleets.AddRange(fleets);
            }
            // Assigning through the property, not the field, runs the dirty check and may show the
            // change-fleet prompt, then triggers loading.
            SelectedFleet = Fleets.Select(x => x).FirstOrDefault();
            RemoveIsBusy();
        }
        /// <summary>
        /// Creates both vessel lists and the fleet collection, and wires the lists to each other
        /// and to this view model.
        /// </summary>
        protected override void Initialise()
        {
            AvailableVesselList = new AvailableUserFavouritesVesselCollectionViewModel(NavigationContext);
            MappedVesselList = new MappedUserFavouritesVesselCollectionViewModel(NavigationContext);

            if (AvailableVesselList != null && MappedVesselList != null)
            {
                // Each list's TransferItemsAction is handled by the other list's
                // UnMapselectedItems, which links the two lists when vessels are moved between
                // them.
                AvailableVesselList.TransferItemsAction += MappedVesselList.UnMapselectedItems;
                MappedVesselList.TransferItemsAction += AvailableVesselList.UnMapselectedItems;
                // Collection and selection changes both re-evaluate the commands, because
                // CanAddVessel, CanRemoveVessel and CanSave read the list contents.
                MappedVesselList.CollectionChanged += VesselListCollectionChanged;
                AvailableVesselList.CollectionChanged += VesselListCollectionChanged;
                MappedVesselList.OnSelectedItemsChanged += RaiseCommandChanges;
                AvailableVesselList.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVesselList.OnRefreshComplete += OnVesselLoaded;
                AvailableVesselList.OnRefreshComplete += OnVesselLoaded;
            }

            Fleets = new SpecialisedObservableCollection<FleetDetail>();
        }

        /// <summary>
        /// Only commands that already exist are raised; going through the lazy getters with null
        /// fields would create commands just to notify them.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_addMappingVesselCommand != null)
            {
                AddMappingVesselCommand.RaiseCanExecuteChanged();
            }
            if (_removeMappingVesselCommand != null)
            {
                RemoveMappingVesselCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The view cannot close while any busy mark is still held, for example during a save or a
        /// list refresh.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Dirty flags are cleared before base.Close, so the view model no longer reports unsaved
        /// changes at that point.
        /// </summary>
        public override void Close()
        {
            ClearIsDirty();
            base.Close();
        }

        /// <summary>
        /// Detaches every handler before the children are cleaned up, then drops all references.
        /// Both lists are nulled only at the end, because each list's unsubscription refers to the
        /// other list's UnMapselectedItems.
        /// </summary>
        public override void Cleanup()
        {
            ClearIsDirty();
            if (ExistingFleetDetail != null)
            {
                ExistingFleetDetail.OnChangedCheckValidation -= OnPropertyChangedChecked;
                ExistingFleetDetail.Cleanup();
                ExistingFleetDetail = null;
            }

            if (AvailableVesselList != null)
            {
                AvailableVesselList.CollectionChanged -= VesselListCollectionChanged;
                AvailableVesselList.TransferItemsAction -= MappedVesselList.UnMapselectedItems;
                AvailableVesselList.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableVesselList.OnRefreshComplete -= OnVesselLoaded;
                AvailableVesselList.Cleanup();
            }

            if (MappedVesselList != null)
            {
                MappedVesselList.CollectionChanged -= VesselListCollectionChanged;
                MappedVesselList.TransferItemsAction -= AvailableVesselList.UnMapselectedItems;
                MappedVesselList.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedVesselList.OnRefreshComplete -= OnVesselLoaded;
                MappedVesselList.Cleanup();
            }

            if (Fleets != null)
            {
                Fleets.Cleanup();
                Fleets = null;
            }

            // This goes through the setter; with null, OnFleetSelectionChanged does nothing.
            if (SelectedFleet != null)
            {
                SelectedFleet = null;
            }

            MappedVesselList = null;
            AvailableVesselList = null;
            // Nulling the fields lets the lazy getters build fresh commands if they are read
            // again.
            _saveCommand = null;
            _addMappingVesselCommand = null;
            _removeMappingVesselCommand = null;
            base.Cleanup();
        }

        #endregion Public Methods
    }
}
