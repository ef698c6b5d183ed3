/*
 * Backs a dialog that maps either office roles or vessel roles to an inspection type, chosen by
 * the IsShowRolesGrid flag in the refresh parameter. RefreshAsync loads the role list from the
 * shared API and splits it into an available list and a mapped list, using the already-mapped role
 * ids passed in. It also links each pair of lists so that transfers and selection changes reach
 * the partner list and the command states. The add and remove commands move selected items between
 * the two lists of a pair and mark the dialog dirty. Save sends only the newly mapped roles
 * through the MVVM Light messenger under a token for the active mode, then closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Only one mode is active per refresh. Office mode fills the two office lists and vessel mode
    /// fills the two vessel lists, while the other pair stays empty.
    /// </summary>
    public class InspectionTypeRoleRankMappingDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Roles returned by the role query in office mode. After SetAvailableAndMappedRoles, it
        /// holds only roles whose identifier is not among the mapped ids.
        /// </summary>
        private List<RoleDetails> _availableOfficeRoles;
        private List<RoleDetails> _availableVesselRoles;
        /// <summary>
        /// Role ids that were already mapped when the dialog opened, taken from the refresh
        /// parameter. They decide which loaded roles start in the mapped list, and Save uses them
        /// to leave those roles out of the message it sends.
        /// </summary>
        private List<string> _mappedOfficeRoles;
        private List<string> _mappedVesselRoles;

        private OfficeAndRolesCollectionViewModel _allOfficeRolesList;
        /// <summary>
        /// All OfficeRoles List
        /// </summary>
        public OfficeAndRolesCollectionViewModel AllOfficeRolesList
        {
            get { return _allOfficeRolesList; }
            set { Set(() => AllOfficeRolesList, ref _allOfficeRolesList, value); }
        }

        private OfficeAndRolesCollectionViewModel _mappedOfficeRolesList;
        /// <summary>
        /// Mapped OfficeRoles List
        /// </summary>
        public OfficeAndRolesCollectionViewModel MappedOfficeRolesList
        {
            get { return _mappedOfficeRolesList; }
            set { Set(() => MappedOfficeRolesList, ref _mappedOfficeRolesList, value); }
        }

        private OfficeAndRolesCollectionViewModel _allVesselRolesList;
        /// <summary>
        /// All VesselRoles List
        /// </summary>
        public OfficeAndRolesCollectionViewModel AllVesselRolesList
        {
            get { return _allVesselRolesList; }
            set { Set(() => AllVesselRolesList, ref _allVesselRolesList, value); }
        }

        private OfficeAndRolesCollectionViewModel _mappedVesselRolesList;
        /// <summary>
        /// Mapped VesselRoles List
        /// </summary>
        public OfficeAndRolesCollectionViewModel MappedVesselRolesList
        {
            get { return _mappedVesselRolesList; }
            set { Set(() => MappedVesselRolesList, ref _mappedVesselRolesList, value); }
        }

        /// <summary>
        /// True selects office roles and false selects vessel roles. The flag drives the title, the
        /// vessel-only flag of the role query, which field receives the result, which lists are
        /// filled and which list Save reads.
        /// </summary>
        private bool _isShowRolesGrid;
        /// <summary>
        /// Is ShowRolesGrid
        /// </summary>
        public bool IsShowRolesGrid
        {
            get { return _isShowRolesGrid; }
            set { Set(() => IsShowRolesGrid, ref _isShowRolesGrid, value); }
        }

        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        /// <summary>
        /// Inspection TypeDetails
        /// </summary>
        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get { return _inspectionDetails; }
            set { Set(() => InspectionDetails, ref _inspectionDetails, value); }
        }

        private RelayCommand<IEnumerable> _addOfficeRoleCommand;
        /// <summary>
        /// Add OfficeRole Command
        /// </summary>
        public RelayCommand<IEnumerable> AddOfficeRoleCommand
        {
            get
            {
                // The command is created on first access. RaiseCommandChanges checks the backing
                // field rather than this getter, so raising changes never creates a command that
                // nothing has bound to.
                return _addOfficeRoleCommand ??
                    (_addOfficeRoleCommand = new RelayCommand<IEnumerable>(AddOfficeRole, CanAddOfficeRole));
            }
        }

        private RelayCommand<IEnumerable> _removeOfficeRoleCommand;
        /// <summary>
        /// Remove OfficeRole Command
        /// </summary>
        public RelayCommand<IEnumerable> RemoveOfficeRoleCommand
        {
            get
            {
                return _removeOfficeRoleCommand ??
                    (_removeOfficeRoleCommand = new RelayCommand<IEnumerable>(RemoveOfficeRole, CanRemoveOfficeRole));
            }
        }

        private RelayCommand<IEnumerable> _addVesselRoleCommand;
        /// <summary>
        /// Add Vessel Role Command
        /// </summary>
        public RelayCommand<IEnumerable> AddVesselRoleCommand
        {
            get
            {
                return _addVesselRoleCommand ??
                    (_addVesselRoleCommand = new RelayCommand<IEnumerable>(AddVesselRole, CanAddVesselRole));
            }
        }

        private RelayCommand<IEnumerable> _removeVesselRoleCommand;
        /// <summary>
        /// Remove Vessel Role Command
        /// </summary>
        public RelayCommand<IEnumerable> RemoveVesselRoleCommand
        {
            get
            {
                return _removeVesselRoleCommand ??
                    (_removeVesselRoleCommand = new RelayCommand<IEnumerable>(RemoveVesselRole, CanRemoveVesselRole));
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Instansiates a new instance
        /// </summary>
        public InspectionTypeRoleRankMappingDialogViewModel() : base("Map Roles", "Map Roles", (BaseIconViewModel)null)
        {
        }

        /// <summary>
        /// Initialise the VM
        /// </summary>
        protected override void Initialise()
        {
            // The four collections must exist before RefreshAsync fills them, because
            // SetAvailableAndMappedRoles calls AddRange on the All lists without a null check.
            AllOfficeRolesList = new OfficeAndRolesCollectionViewModel(this.NavigationContext);
            MappedOfficeRolesList = new OfficeAndRolesCollectionViewModel(this.NavigationContext);

            AllVesselRolesList = new OfficeAndRolesCollectionViewModel(this.NavigationContext);
            MappedVesselRolesList = new OfficeAndRolesCollectionViewModel(this.NavigationContext);
            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // When the parameter is not a MarineMaintenanceParameter, the mode and mapped ids from
            // an earlier refresh are kept.
            if (parameter is MarineMaintenanceParameter passedParameter)
            {
                InspectionDetails = passedParameter.SharedObject as InspectionTypeMaintainerDetailViewModel;
                IsShowRolesGrid = passedParameter.IsShowRolesGrid;
                _mappedOfficeRoles = passedParameter.MappedOfficeRoleIds;
                _mappedVesselRoles = passedParameter.MappedVesselRoleIds;
            }

            // Office mode queries with LoadOnlyVesselRoles false, and vessel mode queries with it
            // true.
            if (IsShowRolesGrid)
            {
                Title = "Map Office Roles";
                await GetAllRolesList(false);
            }
            else
            {
                Title = "Map Vessel Roles";
                await GetAllRolesList(true);
            }

            // This runs after the await, so the available field for the active mode is already
            // set, unless the query was cancelled.
            SetAvailableAndMappedRoles();

            RemoveIsBusy();

            // Each list's TransferItemsAction is bound to its partner's UnMapselectedItems in both
            // directions. A selection change in any list re-evaluates every command's can-execute
            // state.
            if (AllOfficeRolesList != null && MappedOfficeRolesList != null)
            {
                AllOfficeRolesList.TransferItemsAction += MappedOfficeRolesList.UnMapselectedItems;
                MappedOfficeRolesList.TransferItemsAction += AllOfficeRolesList.UnMapselectedItems;

                MappedOfficeRolesList.OnSelectedItemsChanged += this.RaiseCommandChanges;
                AllOfficeRolesList.OnSelectedItemsChanged += this.RaiseCommandChanges;
            }
            if (AllVesselRolesList != null && MappedVesselRolesList != null)
            {
                AllVesselRolesList.TransferItemsAction += MappedVesselRolesList.UnMapselectedItems;
                MappedVesselRolesList.TransferItemsAction += AllVesselRolesList.UnMapselectedItems;

                MappedVesselRolesList.OnSelectedItemsChanged += this.RaiseCommandChanges;
                AllVesselRolesList.OnSelectedItemsChanged += this.RaiseCommandChanges;
            }
            // The Closed handler resets the dirty flags, and Cleanup removes this subscription.
            this.Closed += ManageRolesNavigationView_Closed;
        }

        public override void RaiseCommandChanges()
        {
            // Only commands that have already been created are notified.
            if (_saveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            if (_addOfficeRoleCommand != null) AddOfficeRoleCommand.RaiseCanExecuteChanged();
            if (_addVesselRoleCommand != null) AddVesselRoleCommand.RaiseCanExecuteChanged();
            if (_removeOfficeRoleCommand != null) RemoveOfficeRoleCommand.RaiseCanExecuteChanged();
            if (_removeVesselRoleCommand != null) RemoveVesselRoleCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // CanSave depends on IsDirty, so every change of the flag has to refresh the Save
            // button state.
            RaiseCommandChanges();
        }

        #region Add selected item in an observable list

        /// <summary>
        /// Can Add selected roles
        /// </summary>
        /// <param name="selectedFleets"></param>
        /// <returns>Can Add</returns>
        private bool CanAddOfficeRole(IEnumerable selectedFleets)
        {
            // The command parameter is ignored. The state depends on the list's own SelectedItems:
            // it must be non-null, the list must not be busy and at least one selected item must
            // be a RoleDetailsViewModel.
            return AllOfficeRolesList != null && !AllOfficeRolesList.IsBusy && AllOfficeRolesList.SelectedItems != null && AllOfficeRolesList.SelectedItems.OfType<RoleDetailsViewModel>().Any();
        }

        /// <summary>
        /// Can Add selected roles
        /// </summary>
        /// <param name="selectedFleets"></param>
        /// <returns>Can Add</returns>
        private bool CanAddVesselRole(IEnumerable selectedFleets)
        {
            return AllVesselRolesList != null && !AllVesselRolesList.IsBusy && AllVesselRolesList.SelectedItems != null && AllVesselRolesList.SelectedItems.OfType<RoleDetailsViewModel>().Any();
        }

        /// <summary>
        /// Add selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        private void AddOfficeRole(IEnumerable selectedFleets)
        {
            if (MappedOfficeRolesList != null)
            {
                // Adding moves the passed items into the mapped list. Removing does the reverse by
                // passing them to the All list, and both paths mark the dialog dirty.
                MappedOfficeRolesList.MapItems(selectedFleets);
                AddIsDirty();
            }
        }

        /// <summary>
        /// Add selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        private void AddVesselRole(IEnumerable selectedFleets)
        {
            if (MappedVesselRolesList != null)
            {
                MappedVesselRolesList.MapItems(selectedFleets);
                AddIsDirty();
            }
        }

        #endregion Add selected item in an observable list

        #region Remove selected item from an observable list

        /// <summary>
        /// Can Remove selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        /// <returns>Can Remove</returns>
        private bool CanRemoveOfficeRole(IEnumerable selectedFleets)
        {
            return MappedOfficeRolesList != null && !MappedOfficeRolesList.IsBusy && MappedOfficeRolesList.SelectedItems != null && MappedOfficeRolesList.SelectedItems.OfType<RoleDetailsViewModel>().Any();
        }

        /// <summary>
        /// Can Remove selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        /// <returns>Can Remove</returns>
        private bool CanRemoveVesselRole(IEnumerable selectedFleets)
        {
            return MappedVesselRolesList != null && !MappedVesselRolesList.IsBusy && MappedVesselRolesList.SelectedItems != null && MappedVesselRolesList.SelectedItems.OfType<RoleDetailsViewModel>().Any();
        }

        /// <summary>
        /// Remove selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        private void RemoveOfficeRole(IEnumerable selectedFleets)
        {
            if (AllOfficeRolesList != null)
            {
                AllOfficeRolesList.MapItems(selectedFleets);
                AddIsDirty();
            }
        }

        /// <summary>
        /// Remove selected fleets
        /// </summary>
        /// <param name="selectedFleets"></param>
        private void RemoveVesselRole(IEnumerable selectedFleets)
        {
            if (AllVesselRolesList != null)
            {
                AllVesselRolesList.MapItems(selectedFleets);
                AddIsDirty();
            }
        }
        #endregion Remove selected item from an observable list

        #region Save

        /// <summary>
        /// Can Save
        /// </summary>
        private bool CanSave()
        {
            // Save is enabled when this view model or any of the four lists reports dirty. A list
            // that is null counts as not dirty.
            return IsDirty || (AllOfficeRolesList != null && AllOfficeRolesList.IsDirty) || (MappedOfficeRolesList != null && MappedOfficeRolesList.IsDirty) || (AllVesselRolesList != null && AllVesselRolesList.IsDirty) || (MappedVesselRolesList != null && MappedVesselRolesList.IsDirty);
        }

        /// <summary>
        /// Save
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                // Only the list for the active mode is read. When that list is empty, no message
                // is sent, but the dirty flag is still cleared and the dialog still closes.
                if (IsShowRolesGrid && MappedOfficeRolesList != null && MappedOfficeRolesList.Any())
                {
                    var roleList = new List<RoleDetails>();

                    foreach (RoleDetailsViewModel role in MappedOfficeRolesList)
                    {
                        // Roles that were mapped when the dialog opened are skipped. For example,
                        // with mapped ids {A} and a mapped list holding A and B, only B's entity
                        // is sent. When every item was pre-mapped, an empty list is sent.
                        if (!_mappedOfficeRoles.Any(x => x.Equals(role.RoleIdentifier)))
                            roleList.Add(role.Entity);
                    }
                    // MVVM Light delivers this list to recipients registered for List<RoleDetails>
                    // under this exact token.
                    Messenger.Default.Send(roleList, "MapOfficeRoleWithInspectionType");
                }
                else if (!IsShowRolesGrid && MappedVesselRolesList != null && MappedVesselRolesList.Any())
                {
                    var roleList = new List<RoleDetails>();

                    foreach (RoleDetailsViewModel role in MappedVesselRolesList)
                    {
                        if (!_mappedVesselRoles.Any(x => x.Equals(role.RoleIdentifier)))
                            roleList.Add(role.Entity);
                    }
                    Messenger.Default.Send(roleList, "MapVesselRoleWithInspectionType");
                }
                // The dirty flag is cleared before closing, so the close happens with no pending
                // changes flagged.
                ClearIsDirty();
                CloseAfterSave();
            }
        }
        #endregion Save

        private void SetAvailableAndMappedRoles()
        {
            if (IsShowRolesGrid)
            {
                // Both lists must be non-empty. Otherwise every loaded role goes straight to the
                // All list.
                if (_availableOfficeRoles != null && _availableOfficeRoles.Any() && _mappedOfficeRoles != null && _mappedOfficeRoles.Any())
                {
                    _mappedOfficeRoles.ToList().ForEach(x =>
                    {
                        if (_availableOfficeRoles.Any(y => y.RoleIdentifier.Equals(x)))
                        {
                            // Every available role whose identifier equals the mapped id is moved,
                            // duplicates included. A mapped id that has no loaded role is skipped,
                            // as is one whose roles a previous id already moved.
                            var itemToRemoveList = _availableOfficeRoles.Where(y => y.RoleIdentifier.Equals(x)).ToList();
                            if (itemToRemoveList != null && itemToRemoveList.Any())
                            {
                                itemToRemoveList.ForEach(z => _availableOfficeRoles.Remove(z));
                                // Pre-mapped roles enter the mapped list with IsDisableRole set,
                                // which separates them from roles the user adds during this
                                // session.
                                if (MappedOfficeRolesList != null)
                                    itemToRemoveList.ForEach(y => MappedOfficeRolesList.Add(new RoleDetailsViewModel(y, NavigationContext, true) { IsDisableRole = true }));
                            }
                        }
                    });
                }
                // Whatever remains after the split becomes the All list. With loaded roles A, B
                // and C and mapped ids {B}, the mapped list gets B and the All list gets A and C.
                if (_availableOfficeRoles != null && _availableOfficeRoles.Any())
                    AllOfficeRolesList.AddRange(_availableOfficeRoles.Select(x => new RoleDetailsViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                if (_availableVesselRoles != null && _availableVesselRoles.Any() && _mappedVesselRoles != null && _mappedVesselRoles.Any())
                {
                    _mappedVesselRoles.ToList().ForEach(x =>
                    {
                        // This follows the same split as the office branch, applied to the vessel
                        // fields and lists.
                        if (_availableVesselRoles.Any(y => y.RoleIdentifier.Equals(x)))
                        {
                            var itemToRemoveList = _availableVesselRoles.Where(y => y.RoleIdentifier.Equals(x)).ToList();
                            if (itemToRemoveList != null && itemToRemoveList.Any())
                            {
                                itemToRemoveList.ForEach(z => _availableVesselRoles.Remove(z));
                            }
                            if (MappedVesselRolesList != null)
                                itemToRemoveList.ForEach(y => MappedVesselRolesList.Add(new RoleDetailsViewModel(y, NavigationContext, true) { IsDisableRole = true }));
                        }
                    });
                }
                if (_availableVesselRoles != null && _availableVesselRoles.Any())
                    AllVesselRolesList.AddRange(_availableVesselRoles.Select(x => new RoleDetailsViewModel(x, NavigationContext)).ToList());
            }
        }
        private async Task GetAllRolesList(bool loadOnlyVesselRoles)
        {
            // The busy flag is set before the request and cleared in the finally block, whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();

            // The current token is released before a new one is created, so each load runs with
            // its own fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // The query result is stored by mode, so SetAvailableAndMappedRoles reads the
                // field that matches IsShowRolesGrid.
                var roleList = await VMService.DataService.SSSharedAPI.GetRoleList(new GetRoleListRequest { LoadOnlyVesselRoles = loadOnlyVesselRoles }, token);

                if (IsShowRolesGrid)
                    _availableOfficeRoles = roleList;
                else
                    _availableVesselRoles = roleList;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Manage Roles Navigation ViewClosed Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManageRolesNavigationView_Closed(object sender, EventArgs e)
        {
            // Closing resets the dirty state of this view model and all four lists, so edits that
            // were not saved leave no dirty flag behind.
            ClearIsDirty();
            if (AllOfficeRolesList != null)
                AllOfficeRolesList.ClearIsDirty();
            if (MappedOfficeRolesList != null)
                MappedOfficeRolesList.ClearIsDirty();
            if (AllVesselRolesList != null)
                AllVesselRolesList.ClearIsDirty();
            if (MappedVesselRolesList != null)
                MappedVesselRolesList.ClearIsDirty();
        }

        public override void Cleanup()
        {
            // Each list is cleaned up and unsubscribed from its partner and from
            // RaiseCommandChanges before the references are nulled below.
            if (AllOfficeRolesList != null)
            {
                AllOfficeRolesList.Cleanup();
                AllOfficeRolesList.TransferItemsAction -= MappedOfficeRolesList.UnMapselectedItems;
                AllOfficeRolesList.OnSelectedItemsChanged -= RaiseCommandChanges;
            }
            if (MappedOfficeRolesList != null)
            {
                MappedOfficeRolesList.Cleanup();
                MappedOfficeRolesList.TransferItemsAction -= AllOfficeRolesList.UnMapselectedItems;
                MappedOfficeRolesList.OnSelectedItemsChanged -= RaiseCommandChanges;
            }
            if (AllVesselRolesList != null)
            {
                AllVesselRolesList.Cleanup();
                AllVesselRolesList.TransferItemsAction -= MappedVesselRolesList.UnMapselectedItems;
                AllVesselRolesList.OnSelectedItemsChanged -= RaiseCommandChanges;
            }
            if (MappedVesselRolesList != null)
            {
                MappedVesselRolesList.Cleanup();
                MappedVesselRolesList.TransferItemsAction -= AllVesselRolesList.UnMapselectedItems;
                MappedVesselRolesList.OnSelectedItemsChanged -= RaiseCommandChanges;
            }

            // The shared inspection details object received in RefreshAsync is cleaned up here as
            // well.
            if (InspectionDetails != null)
            {
                InspectionDetails.Cleanup();
                InspectionDetails = null;
            }
            // All list references and role caches are dropped. A later RefreshAsync relies on
            // Initialise having recreated the collections.
            AllOfficeRolesList = null;
            MappedOfficeRolesList = null;
            AllVesselRolesList = null;
            MappedVesselRolesList = null;
            _availableOfficeRoles = null;
            _availableVesselRoles = null;
            _mappedOfficeRoles = null;
            _mappedVesselRoles = null;

            // Clearing the backing fields makes the lazy getters build new commands on their next
            // access.
            _saveCommand = null;
            _addOfficeRoleCommand = null;
            _removeOfficeRoleCommand = null;
            _addVesselRoleCommand = null;
            _removeVesselRoleCommand = null;
            this.Closed -= ManageRolesNavigationView_Closed;
            // The base cleanup runs last, after all local handlers and references are released.
            base.Cleanup();
        }
    }
}
