/*
 * Backs a screen for building and editing user vessel groups. It holds a dropdown of groups, a
 * filtered list of vessels that can be added, and the list of vessels in the chosen group.
 * Initialise creates the two vessel collections and gives each the other as its
 * VesselsToRemoveList. Refresh then loads the vessels and the groups in parallel under one
 * cancellation token. Picking a group either starts a blank fleet (identifier "0") or fetches the
 * stored fleet and moves its vessels into the group list. Unsaved changes in the fleet or the
 * group list block a change of selection and enable Save. Save sends the added vessels and the ids
 * of removed links, then closes and broadcasts an EntityChangedMessage.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class UserVesselGroupsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Source for the group dropdown. Once GetVesselGroups has run, its first entry is the "Add
        /// New Group" item with identifier "0", followed by the stored user groups.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _vesselGroups;
        public SpecialisedObservableCollection<Lookup> VesselGroups
        {
            get
            {
                return _vesselGroups;
            }
            set
            {
                Set(() => VesselGroups, ref _vesselGroups, value);
            }
        }

        /// <summary>
        /// Vessels the user can pick from, filled by GetAllVessel. Any vessel whose VesselId is
        /// already in UserVesselGroups is taken out of this list after each load.
        /// </summary>
        private VesselCollectionsViewModel _vesselList;
        public VesselCollectionsViewModel VesselList
        {
            get
            {
                return _vesselList;
            }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        /// <summary>
        /// Vessels in the group being edited. Its CollectionChanged handler, wired in Initialise,
        /// sets its dirty flag; that flag drives CanSave and the selection guard.
        /// </summary>
        private VesselCollectionsViewModel _userVesselGroups;
        public VesselCollectionsViewModel UserVesselGroups
        {
            get
            {
                return _userVesselGroups;
            }
            set
            {
                Set(() => UserVesselGroups, ref _userVesselGroups, value);
            }
        }

        /// <summary>
        /// The fleet entity being edited. It is either a fresh Fleet for a new group or the one
        /// fetched by id. Its PropertyChanged is hooked so that edits re-evaluate command state.
        /// </summary>
        private FleetViewModel _existingFleet;
        public FleetViewModel ExistingFleet
        {
            get
            {
                return _existingFleet;
            }
            set
            {
                Set(() => ExistingFleet, ref _existingFleet, value);
            }
        }
        private Lookup _selectedGroup;
        public Lookup SelectedGroup
        {
            get
            {
                return _selectedGroup;
            }
            // While either the fleet or the group list is dirty, the warning is shown and the
            // backing field keeps its old value. Set returns false when the same group is chosen
            // again, so nothing reloads in that case.
            set
            {
                if ((ExistingFleet != null && ExistingFleet.IsDirty) || (UserVesselGroups != null && UserVesselGroups.IsDirty))
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    if (Set(() => SelectedGroup, ref _selectedGroup, value))
                    {
                        if (SelectedGroup != null)
                        {
                            // The "0" identifier is the synthetic "Add New Group" entry. It builds
                            // an active empty fleet locally instead of fetching one.
                            if (SelectedGroup.Identifier == "0")
                            {
                                ExistingFleet = new FleetViewModel(new Fleet(), NavigationContext) { FltActive = true, };
                                ExistingFleet.PropertyChanged += ExistingFleet_PropertyChanged;
                                // Clearing the dirty flag after the initialiser has run means the
                                // new fleet starts out clean. Otherwise the next selection change
                                // would be blocked at once.
                                ExistingFleet.ClearIsDirty();
                                UserVesselGroups.Clear();
                            }
                            else
                            {
                                OnSelectedItemChanged();
                            }
                        }
                    }
                }
            }
        }
        private String _searchVesselName;
        public String SearchVesselName
        {
            get
            {
                return _searchVesselName;
            }
            set
            {
                // Only a real change re-evaluates commands. The text is sent as the VesselName
                // filter on the next load.
                if (Set(() => SearchVesselName, ref _searchVesselName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Defaults to true, so the first Refresh requests all vessels. With IsMyOfficeVessel, this
        /// picks the IsAllVessels flag in VesselTypeChanged.
        /// </summary>
        private Boolean _isAllVessel = true;
        public Boolean IsAllVessel
        {
            get
            {
                return _isAllVessel;
            }
            set
            {
                Set(() => IsAllVessel, ref _isAllVessel, value);
            }
        }

        private Boolean _isMyOfficeVessel;
        public Boolean IsMyOfficeVessel
        {
            get
            {
                return _isMyOfficeVessel;
            }
            set
            {
                Set(() => IsMyOfficeVessel, ref _isMyOfficeVessel, value);
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Commands are built on first access. Cleanup nulls the fields, so a later access
            // would build new instances.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchVessel)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _vesselTypeChangedCommand;
        public RelayCommand VesselTypeChangedCommand
        {
            get { return _vesselTypeChangedCommand ?? (_vesselTypeChangedCommand = new RelayCommand(VesselTypeChanged)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        /// <summary>
        /// Sample vessels are added only in the designer. At runtime the collections come from
        /// Initialise.
        /// </summary>
        public UserVesselGroupsViewModel() : base("My Groups", "My Groups", null)
        {
            ShowTransparentBackground = true;

            #region //Design Time Data
            if (IsInDesignMode)
            {
                VesselList = new VesselCollectionsViewModel(NavigationContext);
                UserVesselGroups = new VesselCollectionsViewModel(NavigationContext);
                VesselList.Add(new MyGroupVesselViewModel(new Contracts.Custom.Crew.CrewVesselDetail() { VesselName = "AROSA", VesselId = "01", VesselFlagId = "IND" }, NavigationContext, null)); ;
                VesselList.Add(new MyGroupVesselViewModel(new Contracts.Custom.Crew.CrewVesselDetail() { VesselName = "AMI", VesselId = "02", VesselFlagId = "ALA" }, NavigationContext, null)); ;
                UserVesselGroups.Add(new MyGroupVesselViewModel(new Contracts.Custom.Crew.CrewVesselDetail() { VesselName = "SEA EAGLE", VesselId = "01" }, NavigationContext, null));
                UserVesselGroups.Add(new MyGroupVesselViewModel(new Contracts.Custom.Crew.CrewVesselDetail() { VesselName = "SEA FALCON", VesselId = "02" }, NavigationContext, null));
            }
            #endregion
        }
        private void SearchVessel()
        {
            // Search reuses the all/office reload, so the name filter is always combined with the
            // current vessel-type choice.
            VesselTypeChanged();
        }
        private void Cancel()
        {
            // The warning shows only when both the fleet and the group list are null. Close runs
            // in every case.
            if (ExistingFleet == null && UserVesselGroups == null)
            {
                ShowSaveOrCancelMessage();
            }
            Close();
        }

        private async void Save()
        {
            // The SelectedGroup rule is registered before Validate runs, so a missing group is
            // reported.
            AddValidations();
            bool response = false;
            bool isValid = Validate();
            ReleaseCurrentCancelationToken();


            // The single & evaluates both sides, so ExistingFleet.Validate() runs even when the
            // view model's own validation has failed.
            if ((ExistingFleet.Validate()) & isValid)
            {
                SaveFleetRequest saveFleet = new SaveFleetRequest();
                saveFleet.Fleet = new Fleet();
                saveFleet.Fleet.FltType = "U";
                // An existing group (non-blank FltId with a vessel list) gets a diff against what
                // is stored. Anything else is saved as a new group holding every on-screen vessel.
                if (ExistingFleet != null && ExistingFleet.Entity.FleetVessels != null && !string.IsNullOrWhiteSpace(ExistingFleet.FltId))
                {
                    // Vessels on screen that are already stored in the group, matched by VesselId
                    // against VesId.
                    List<MyGroupVesselViewModel> commonUserVessels = UserVesselGroups.Where(x => ExistingFleet.Entity.FleetVessels.Where(y => x.VesselId == y.VesId).Any()).ToList();
                    // The matching stored FleetVessel records, from the other side of the same
                    // comparison.
                    List<Contracts.DtoClasses.FleetTypes.FleetVessel> commonExistingVessels = ExistingFleet.Entity.FleetVessels.Where(x => UserVesselGroups.Where(y => x.VesId == y.VesselId).Any()).ToList();

                    // This is the entity's own list, not a copy. RemoveAll strips the kept vessels
                    // from ExistingFleet.Entity.FleetVessels itself. For example, with stored A,
                    // B, C (FlvId 1, 2, 3) and B, C, D on screen, only A stays.
                    List<Contracts.DtoClasses.FleetTypes.FleetVessel> vesselsToRemove = ExistingFleet.Entity.FleetVessels;
                    vesselsToRemove.RemoveAll(x => commonExistingVessels.Where(y => y.FlvId == x.FlvId).Any());

                    // A separate list of the vessels on screen that are not yet in the stored
                    // group; the visible group list is left as it is.
                    List<MyGroupVesselViewModel> vesselsToAdd = this.UserVesselGroups.Where(x => !commonUserVessels.Contains(x)).ToList();
                    if (vesselsToAdd.Any())
                    {
                        // With the example above, FleetVessels becomes just D, linked to the
                        // selected group's identifier, so only new links are sent as vessel
                        // records.
                        ExistingFleet.Entity.FleetVessels = vesselsToAdd.Select(x => new Contracts.DtoClasses.FleetTypes.FleetVessel { VesId = x.VesselId, FltId = SelectedGroup.Identifier }).ToList();
                    }

                    if (vesselsToRemove.Any())
                    {
                        // Removed links go by their FlvId. In the example above this is [1].
                        saveFleet.FleetVesselId = vesselsToRemove.Select(x => x.FlvId).ToList();
                    }

                    saveFleet.Fleet = ExistingFleet.Entity;
                }
                else
                {
                    // A new group gets one FleetVessel per on-screen vessel with only VesId set.
                    // FltType "U" is set on the entity because it replaces the request's default
                    // Fleet.
                    ExistingFleet.Entity.FleetVessels = new List<Contracts.DtoClasses.FleetTypes.FleetVessel>();
                    ExistingFleet.Entity.FleetVessels.AddRange(UserVesselGroups.Select(x => new Contracts.DtoClasses.FleetTypes.FleetVessel { VesId = x.VesselId }));
                    ExistingFleet.Entity.FltType = "U";
                    saveFleet.Fleet = ExistingFleet.Entity;
                }
                AddIsBusy();

                try
                {
                    // A cancelled save leaves response false, so the success steps below are
                    // skipped and the screen stays open.
                    response = await VMService.DataService.CrewingDataserviceAPI.SaveFleetDetail(saveFleet, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { /* do nothing */ }

                RemoveIsBusy();
                if (response)
                {
                    // On success the dirty flag is cleared before closing. Listeners are then told
                    // through the messenger, with an empty FleetViewModel tagged by this screen's
                    // NavigationContext.ID.
                    UserVesselGroups.RemoveIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Your group details have been saved.");
                    CloseAfterSave();
                    Messenger.Default.Send(new EntityChangedMessage<FleetViewModel>(new FleetViewModel(), ChangeTypes.ObjectSaved, NavigationContext.ID));
                }
            }
        }

        private Boolean CanSave()
        {
            // Same condition as the guard in the SelectedGroup setter. Save is enabled exactly
            // when a selection change would be refused.
            return (ExistingFleet != null && ExistingFleet.IsDirty) || (UserVesselGroups != null && UserVesselGroups.IsDirty);
        }

        private async void OnSelectedItemChanged()
        {
            // A placeholder fleet is in place before the fetch. If the fetch is cancelled, the
            // fleet is this empty view model and not the previous group's.
            ExistingFleet = new FleetViewModel(NavigationContext);
            await GetFleetDetailsById(SelectedGroup.Identifier);
        }

        private async Task GetAllVessel(CancellationToken token, bool isAllVesselSelected)
        {
            List<CrewVesselDetail> data = new List<CrewVesselDetail>();
            // The list is emptied before the request, so a failed, cancelled or empty result
            // leaves it empty rather than stale.
            VesselList.Clear();
            CrewVesselRequest filter = new CrewVesselRequest
            {
                VesselName = SearchVesselName,
                IsAllVessels = isAllVesselSelected
            };

            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewVesselDetails(filter, token);
            }
            catch (OperationCanceledException) { /* do nothing */ }
            RemoveIsBusy();

            if (data != null && data.Any() && VesselList != null)
            {
                VesselList.Clear();
                // Each item gets the list's SelectionChangeAction, which the group list's items,
                // built with null, do not get.
                VesselList.AddRange(data.Select(x => new MyGroupVesselViewModel(x, NavigationContext,
                VesselList.SelectionChangeAction)));
                // Vessels already in the group are dropped by VesselId. For example, results A, B,
                // C with B in the group leave A and C.
                VesselList.RemoveRange(VesselList.Join(UserVesselGroups, vessel => vessel.VesselId, uservessel => uservessel.VesselId, (vessel, uservessel) => vessel).ToList());
            }
        }

        private async Task GetVesselGroups(CancellationToken token)
        {
            // Does nothing before Initialise has created the collection.
            if (this.VesselGroups != null)
            {
                this.VesselGroups.Clear();
                // The synthetic entry is added first so it stays at the top of the dropdown, ahead
                // of the fetched groups.
                this.VesselGroups.Add(new Lookup { Description = "Add New Group", Identifier = "0" });

                AddIsBusy();
                try
                {
                    VesselGroups.AddRange(await VMService.DataService.CrewingDataserviceAPI.GetVesselGroupsforMyGroups(FleetType.User, "", token));
                }
                catch (OperationCanceledException) { /* do nothing */ }
                RemoveIsBusy();


            }
        }

        private async Task GetFleetDetailsById(String fleetId)
        {
            CancellationToken token = CreateCurrentCancelationToken();
            // The group list is emptied before the fetch, so a cancelled fetch leaves it empty.
            UserVesselGroups.Clear();
            AddIsBusy();
            // The fetch uses the fleetId argument but runs only while a group with a non-null
            // identifier is selected.
            if (SelectedGroup != null && SelectedGroup.Identifier != null)
            {
                try
                {
                    ExistingFleet = new FleetViewModel(await VMService.DataService.VesselServiceCoreAPI.GetFleetById(fleetId, token), NavigationContext);
                }
                catch (OperationCanceledException) { /* do nothing */ }
            }

            if (ExistingFleet != null && ExistingFleet.Entity != null && ExistingFleet.Entity.FleetVessels != null)
            {
                ExistingFleet.PropertyChanged += ExistingFleet_PropertyChanged;
                // Group entries carry only the vessel name and id from each stored FleetVessel.
                // The rest of CrewVesselDetail is left empty.
                UserVesselGroups.AddVessels(ExistingFleet.Entity.FleetVessels.Select(x => new MyGroupVesselViewModel(new CrewVesselDetail(), NavigationContext, null)
                {
                    VesselName = x.Vessel.VesName,
                    VesselId = x.VesId
                }).ToList());

                // Keeps the two lists disjoint: every vessel just loaded into the group is removed
                // from the pick list.
                VesselList.RemoveRange(VesselList.Join(UserVesselGroups, vessel => vessel.VesselId, uservessel => uservessel.VesselId, (vessel, uservessel) => vessel).ToList());

                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                {
                    // Loading counts as no edit, so the dirty state of this context and its parent
                    // is cleared, but only when both exist.
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            RemoveIsBusy();
        }

        private void UserVesselGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            if (UserVesselGroups != null && ExistingFleet != null && ExistingFleet.Entity != null && ExistingFleet.Entity.FleetVessels != null)
            {
                // The group list becomes dirty when its size differs from the stored vessel count.
                // For example, 3 stored and one removed gives 2, which is dirty. The flag is only
                // ever set here, never cleared, so later changes that restore the count keep it
                // set.
                if (UserVesselGroups.Count != ExistingFleet.Entity.FleetVessels.Count && !UserVesselGroups.IsDirty)
                {
                    UserVesselGroups.AddIsDirty();
                }
            }
            RaiseCommandChanges();
        }

        private async void VesselTypeChanged()
        {
            // Each reload gets a new token. It is also passed to VesselList as a callback in
            // Initialise.
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // If both flags are set, two loads run in turn and the second replaces the first,
                // because GetAllVessel clears the list at the start. With neither flag set,
                // nothing loads.
                if (IsAllVessel)
                {
                    await GetAllVessel(cancelToken, true);
                }
                if (IsMyOfficeVessel)
                {
                    await GetAllVessel(cancelToken, false);
                }
            }
            catch (OperationCanceledException) { /* do nothing */ }
        }

        private void Clear()
        {
            // Reloads with the current filters; SearchVesselName itself is not reset.
            VesselTypeChanged();
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        private void AddValidations()
        {
            // The key check keeps repeated saves from registering the rule twice.
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedGroup.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedGroup.GetKeyValue(), () =>
                {
                    String message = null;
                    // The rule returns null when a group is selected and the message otherwise.
                    if (SelectedGroup == null)
                    {
                        message = "Please enter the group, this field cannot be left blank.";
                    }
                    return message;
                });
            }
        }

        protected override async void Refresh(object parameter)
        {
            // The previous token is released before a new one is shared by both loads, which run
            // concurrently.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                await Task.WhenAll(GetAllVessel(cancelToken, IsAllVessel), GetVesselGroups(cancelToken));
            }
            catch (OperationCanceledException) { /* do nothing */ }
        }

        protected override void Initialise()
        {
            // The callback lets the vessel list trigger a reload with the current filters.
            this.VesselList = new VesselCollectionsViewModel(NavigationContext, VesselTypeChanged);
            this.UserVesselGroups = new VesselCollectionsViewModel(NavigationContext);
            // Each list is given the other as its VesselsToRemoveList. The handler hookup lets
            // changes to the group list mark it dirty and refresh commands.
            this.VesselList.VesselsToRemoveList = UserVesselGroups;
            this.UserVesselGroups.VesselsToRemoveList = VesselList;
            this.VesselGroups = new SpecialisedObservableCollection<Lookup>();
            UserVesselGroups.CollectionChanged += UserVesselGroups_CollectionChanged;
        }

        private void ExistingFleet_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Search and Save are re-queried before the base class handles its own commands.
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Writing the field directly skips the setter's dirty-check warning and reload logic.
            _selectedGroup = null;
            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
            }

            if (_userVesselGroups != null)
            {
                // Handlers are detached before each child is cleaned up, so a late event cannot
                // call back into this view model.
                _userVesselGroups.CollectionChanged -= UserVesselGroups_CollectionChanged;
                _userVesselGroups.Cleanup();
                _userVesselGroups = null;
            }

            if (_existingFleet != null)
            {
                _existingFleet.PropertyChanged -= ExistingFleet_PropertyChanged;
                _existingFleet.Cleanup();
                _existingFleet = null;
            }

            if (_vesselGroups != null)
            {
                _vesselGroups.Cleanup();
                _vesselGroups = null;
            }
            _searchCommand = null;
            _cancelCommand = null;
            _saveCommand = null;
            _vesselTypeChangedCommand = null;
            _clearCommand = null;
            // Command fields are dropped before the base cleanup runs.
            base.Cleanup();
        }
    }
}
