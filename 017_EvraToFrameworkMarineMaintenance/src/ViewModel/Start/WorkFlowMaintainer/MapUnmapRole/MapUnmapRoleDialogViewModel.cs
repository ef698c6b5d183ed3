/*
 * Backs a dialog where the user moves workflow roles between an available list and a mapped list,
 * then sends the mapped list back to the caller. RefreshAsync reads the module, status and
 * already-mapped role ids from the navigation parameter, then fetches the roles for the reference
 * module and splits them between the two lists. _allAvailableRoles holds every unmapped role, and
 * AvailableRoles shows either all of them or only those with a ModuleId, depending on
 * ShowAllRoles. Map and unmap apply the Any/NotApplicable rules, move items and mark both
 * collections dirty, which enables Save. Save publishes the mapped entities through the Messenger,
 * using the parent id as the token, and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.MapUnmapRole
{
    public class MapUnmapRoleDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Role ids that were already mapped when the dialog opened, taken from the navigation
        /// parameter; GetRoles uses them to split the fetched roles, and null or empty means
        /// nothing starts mapped.
        /// </summary>
        private List<string> _mappedRoleIds;

        /// <summary>
        /// Module id sent with the role request; when it is blank GetRoles fetches nothing and both
        /// lists stay empty.
        /// </summary>
        private string _referenceModuleId;

        /// <summary>
        /// Used as the Messenger token in SaveRoles, so only recipients registered with this token
        /// receive the saved list.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Every unmapped role entity, including those with no ModuleId; AvailableRoles is built
        /// from it according to ShowAllRoles, MapRole takes entries out and UnmapRole puts them
        /// back.
        /// </summary>
        private List<WorkFlowMaintainerRoleResponse> _allAvailableRoles;

        /// <summary>
        /// Compared with the MarineJSA module key in CheckInvalidMapping to decide whether Any Role
        /// may be mapped.
        /// </summary>
        private string _workFlowModuleId;

        private string _moduleName;

        private string _status;

        private int _priority;

        private string _workflowName;

        private bool _showAllRoles;

        private SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel> _availableRoles;

        private SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel> _mappedRoles;

        private RelayCommand _saveCommand;

        private RelayCommand<IEnumerable> _mapRoleCommand;

        private RelayCommand<IEnumerable> _unmapRoleCommand;
        #endregion

        #region Properties
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                Set(() => ModuleName, ref _moduleName, value);
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                Set(() => Status, ref _status, value);
            }
        }

        public int Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                Set(() => Priority, ref _priority, value);
            }
        }

        public string WorkflowName
        {
            get
            {
                return _workflowName;
            }
            set
            {
                Set(() => WorkflowName, ref _workflowName, value);
            }
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so assigning the same value does
        /// not rebuild AvailableRoles.
        /// </summary>
        public bool ShowAllRoles
        {
            get
            {
                return _showAllRoles;
            }
            set
            {
                if (Set(() => ShowAllRoles, ref _showAllRoles, value))
                {
                    UpdateAvailableRolesList();
                }
            }
        }

        public SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel> AvailableRoles
        {
            get
            {
                return _availableRoles;
            }
            set
            {
                Set(() => AvailableRoles, ref _availableRoles, value);
            }
        }

        public SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel> MappedRoles
        {
            get
            {
                return _mappedRoles;
            }
            set
            {
                Set(() => MappedRoles, ref _mappedRoles, value);
            }
        }

        /// <summary>
        /// Created on first access; CanSaveRoles enables it once either collection has been marked
        /// dirty by a map or unmap.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveRoles, CanSaveRoles));
            }
        }

        /// <summary>
        /// The parameter is the selected items passed in from the view; CanMapRole ignores it and
        /// checks AvailableRoles.SelectedItems instead.
        /// </summary>
        public RelayCommand<IEnumerable> MapRoleCommand
        {
            get
            {
                return _mapRoleCommand ?? (_mapRoleCommand = new RelayCommand<IEnumerable>(MapRole, CanMapRole));
            }
        }

        public RelayCommand<IEnumerable> UnmapRoleCommand
        {
            get
            {
                return _unmapRoleCommand ?? (_unmapRoleCommand = new RelayCommand<IEnumerable>(UnmapRole, CanUnmapRole));
            }
        }
        #endregion

        /// <summary>
        /// In design mode both lists get sample roles for the designer; at run time the collections
        /// come from Initialise instead.
        /// </summary>
        public MapUnmapRoleDialogViewModel() : base("Map / Unmap Roles", "Map / Unmap Roles", null)
        {
            if (IsInDesignMode)
            {
                AvailableRoles = new SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>(DefaultNavigationContext.DesignContext())
                {
                    new WorkFlowMaintainerRoleResponseViewModel(new WorkFlowMaintainerRoleResponse()
                    {
                        RoleName = "Master"
                    }, DefaultNavigationContext.DesignContext()),
                    new WorkFlowMaintainerRoleResponseViewModel(new WorkFlowMaintainerRoleResponse()
                    {
                        RoleName = "Chief Engg."
                    }, DefaultNavigationContext.DesignContext())
                };

                MappedRoles = new SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>(DefaultNavigationContext.DesignContext())
                {
                    new WorkFlowMaintainerRoleResponseViewModel(new WorkFlowMaintainerRoleResponse()
                    {
                        RoleName = "Chief Officer"
                    }, DefaultNavigationContext.DesignContext()),
                    new WorkFlowMaintainerRoleResponseViewModel(new WorkFlowMaintainerRoleResponse()
                    {
                        RoleName = "2nd Engg."
                    }, DefaultNavigationContext.DesignContext())
                };
            }
        }
        #region Public Methods
        /// <summary>
        /// Parameters must be extracted first because GetRoles reads _referenceModuleId and
        /// _mappedRoleIds.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetRoles();
        }

        /// <summary>
        /// Called whenever the selection changes in either list and after each map or unmap, so the
        /// buttons re-evaluate; the getters create each command on first use.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();
            MapRoleCommand?.RaiseCanExecuteChanged();
            UnmapRoleCommand?.RaiseCanExecuteChanged();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// The selection handlers keep Map and Unmap enabled in step with what is selected; Cleanup
        /// detaches them.
        /// </summary>
        protected override void Initialise()
        {
            _allAvailableRoles = new List<WorkFlowMaintainerRoleResponse>();
            AvailableRoles = new SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>(NavigationContext);
            MappedRoles = new SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>(NavigationContext);
            AvailableRoles.OnSelectedItemsChanged += RaiseCommandChanges;
            MappedRoles.OnSelectedItemsChanged += RaiseCommandChanges;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// A parameter of any other type is ignored, which leaves the earlier values in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter workFlowMaintainerNavParameter = parameter as MarineMaintenanceParameter;
                if (workFlowMaintainerNavParameter != null)
                {
                    _parentId = workFlowMaintainerNavParameter.ParentId;
                    _referenceModuleId = workFlowMaintainerNavParameter.ReferenceModuleId;
                    ModuleName = workFlowMaintainerNavParameter.WorkflowModuleName;
                    _mappedRoleIds = workFlowMaintainerNavParameter.RoleIds;
                    Status = workFlowMaintainerNavParameter.StatusName;
                    WorkflowName = workFlowMaintainerNavParameter.WorkflowName;
                    _workFlowModuleId = workFlowMaintainerNavParameter.WorkflowModuleId;
                    Priority = workFlowMaintainerNavParameter.Priority;
                }
            }
        }

        /// <summary>
        /// The current cancellation token is released and replaced before the request. A cancelled
        /// request is swallowed, so result stays null and neither list changes; the busy indicator
        /// is removed in every case.
        /// </summary>
        private async Task GetRoles()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            List<WorkFlowMaintainerRoleResponse> result = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_referenceModuleId))
                {
                    result = await VMService.DataService.MaintainerService.GetRolesForWorkflowMaintainer(new WorkFlowMaintainerRoleRequest()
                    {
                        ModuleId = _referenceModuleId
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Both lists are appended to here, not cleared first.
            if (result != null && result.Any() && _allAvailableRoles != null && AvailableRoles != null)
            {
                // Any and NotApplicable entries get the reference module id so they pass the
                // ModuleId filter below and stay visible while ShowAllRoles is off.
                result.Where(x => string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))
                || string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable))).ToList().ForEach(x => x.ModuleId = _referenceModuleId);
                // Example: result A, B, C with mapped ids [B] gives a pool of A and C. With no
                // mapped ids the pool is the result list itself.
                _allAvailableRoles = _mappedRoleIds != null && _mappedRoleIds.Any() ? result.Where(r => !_mappedRoleIds.Any(id => string.Equals(id, r.RoleId)))
                    .ToList() : result;

                // Only roles with a ModuleId are shown at first, which matches ShowAllRoles
                // starting as false.
                AvailableRoles.AddRange(_allAvailableRoles.Where(r => !string.IsNullOrWhiteSpace(r.ModuleId)).Select(x => new WorkFlowMaintainerRoleResponseViewModel(x, NavigationContext)));
                if (_mappedRoleIds != null && _mappedRoleIds.Any() && MappedRoles != null)
                {
                    // Built from result, so a mapped id the service did not return shows no entry,
                    // and the order follows the result.
                    MappedRoles.AddRange(result.Where(r => _mappedRoleIds.Any(id => string.Equals(id, r.RoleId))).Select(x => new WorkFlowMaintainerRoleResponseViewModel(x, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// Enabled once either list has been changed; nothing in this class clears the dirty flags.
        /// </summary>
        private bool CanSaveRoles()
        {
            return (AvailableRoles != null && AvailableRoles.IsDirty) || (MappedRoles != null && MappedRoles.IsDirty);
        }

        /// <summary>
        /// Sends a List&lt;WorkFlowMaintainerRoleResponse&gt; of the mapped entities, so a
        /// recipient must register for that type with _parentId as its token.
        /// </summary>
        private void SaveRoles()
        {
            if (MappedRoles != null)
            {
                Messenger.Default.Send(MappedRoles.Select(x => x.Entity).ToList(), _parentId);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Disabled while the available list is busy or nothing is selected in it.
        /// </summary>
        private bool CanMapRole(IEnumerable selectedRoles)
        {
            return AvailableRoles != null && !AvailableRoles.IsBusy && AvailableRoles.SelectedItems != null &&
                AvailableRoles.SelectedItems.Any();
        }

        /// <summary>
        /// Validation runs first; when it raises an alert nothing moves.
        /// </summary>
        private void MapRole(IEnumerable selectedRoles)
        {

            if (!CheckInvalidMapping(selectedRoles))
            {
                // The same view-model instances move into MappedRoles and are not recreated; any
                // with a RoleId already mapped are not added twice.
                var roles = selectedRoles.OfType<WorkFlowMaintainerRoleResponseViewModel>().ToList();
                if (roles != null && roles.Any() && MappedRoles != null && AvailableRoles != null && _allAvailableRoles != null)
                {
                    MappedRoles.AddRange(roles.Where(r => !MappedRoles.Any(i => i.RoleId == r.RoleId)));
                    roles.ForEach(r =>
                    {
                        // When no pool entry matches, FirstOrDefault yields null and
                        // List.Remove(null) finds nothing and returns false.
                        WorkFlowMaintainerRoleResponse role = _allAvailableRoles.FirstOrDefault(item => item.RoleId == r.RoleId);
                        _allAvailableRoles.Remove(role);

                        WorkFlowMaintainerRoleResponseViewModel availableRole = AvailableRoles.FirstOrDefault(item => item.RoleId == r.RoleId);
                        ((SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>)AvailableRoles).Remove(availableRole);
                    });
                    // Marking both collections dirty is what enables Save.
                    MappedRoles.AddIsDirty();
                    AvailableRoles.AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Checks the rules in order, and the first that fails shows its alert and returns true.
        /// Examples: Master mapped and Any selected breaks the first; NotApplicable mapped and
        /// Master selected breaks the second; Any and Master selected together with nothing mapped
        /// breaks the third. The fourth blocks Any on the MarineJSA module unless Status matches
        /// the Closed description.
        /// </summary>
        private bool CheckInvalidMapping(IEnumerable selectedRoles)
        {
            bool result = false;
            var roles = selectedRoles.OfType<WorkFlowMaintainerRoleResponseViewModel>().ToList();
            if (roles != null)
            {
                if (roles.Any(x => string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any)) || string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable))) && MappedRoles != null && MappedRoles.Any())
                {
                    VMService.DialogService.Alert("Remove the mapped roles before mapping Any Role/Not Applicable");
                    result = true;
                }
                else if (roles.Any() && MappedRoles != null && MappedRoles.Any(x => string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any)) || string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable))))
                {
                    VMService.DialogService.Alert("Cannot map any other role when Any Role/Not Applicable is mapped");
                    result = true;
                }
                else if (roles.Any(x => string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any)) || string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable))) && roles.Count() > 1)
                {
                    VMService.DialogService.Alert("Cannot map any other role with Any Role/Not Applicable");
                    result = true;
                }
                else if (roles.Any(x => string.Equals(x.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any)) && !string.IsNullOrWhiteSpace(_workFlowModuleId) && _workFlowModuleId == EnumsHelper.GetKeyValue(WorkflowModule.MarineJSA) && Status != EnumsHelper.GetDescription(JSAStatus.Closed)))
                {
                    VMService.DialogService.Alert("Any Role cannot be mapped to this status.");
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Disabled while the mapped list is busy or nothing is selected in it.
        /// </summary>
        private bool CanUnmapRole(IEnumerable selectedRoles)
        {
            return MappedRoles != null && !MappedRoles.IsBusy && MappedRoles.SelectedItems != null &&
                MappedRoles.SelectedItems.Any();
        }

        /// <summary>
        /// Ordinary roles go back to the pool and, after the ShowAllRoles filter, to the end of
        /// AvailableRoles. Any and NotApplicable are left out there and put at the top of both
        /// lists below instead. Example: unmapping Any and Master with ShowAllRoles off appends
        /// Master if it has a ModuleId and puts Any at index 0.
        /// </summary>
        private void UnmapRole(IEnumerable selectedRoles)
        {
            var roles = selectedRoles.OfType<WorkFlowMaintainerRoleResponseViewModel>().ToList();
            if (roles != null && roles.Any() && MappedRoles != null && MappedRoles.Any() && AvailableRoles != null && _allAvailableRoles != null)
            {
                MappedRoles.RemoveRange(roles);
                // The pool stores entities while AvailableRoles keeps the same view-model
                // instances; roles already in the pool are skipped.
                _allAvailableRoles.AddRange(roles.Where(r => !_allAvailableRoles.Any(i => i.RoleId == r.RoleId) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))).Select(x => x.Entity));

                if (ShowAllRoles)
                {
                    AvailableRoles.AddRange(roles.Where(r => !AvailableRoles.Any(i => i.RoleId == r.RoleId) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))));
                }
                else
                {
                    AvailableRoles.AddRange(roles.Where(r => !AvailableRoles.Any(i => i.RoleId == r.RoleId) && !string.IsNullOrWhiteSpace(r.ModuleId) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))));
                }

                // Roles of these two kinds are inserted at index 0 without first checking whether
                // they are already listed.
                if (roles.Any(r => string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) || string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))))
                {
                    var roleNA = roles.Where(r => string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) || string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.Any))).ToList();
                    // Each is inserted at index 0 in turn, so when both are unmapped together the
                    // later one ends up first.
                    roleNA.ToList().ForEach(role =>
                    {
                        ((SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>)AvailableRoles).Insert(0, role);
                        _allAvailableRoles.Insert(0, role.Entity);
                    });
                }
                AvailableRoles.AddIsDirty();
                MappedRoles.AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Rebuilds AvailableRoles from the pool with new view-model instances; when the pool is
        /// empty the list is left as it is.
        /// </summary>
        private void UpdateAvailableRolesList()
        {
            if (AvailableRoles != null && _allAvailableRoles != null && _allAvailableRoles.Any())
            {
                if (ShowAllRoles)
                {
                    ((SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>)AvailableRoles).Clear();
                    AvailableRoles.AddRange(_allAvailableRoles.Select(x => new WorkFlowMaintainerRoleResponseViewModel(x, NavigationContext)));
                }
                else
                {
                    ((SpecialisedObservableCollection<WorkFlowMaintainerRoleResponseViewModel>)AvailableRoles).Clear();
                    AvailableRoles.AddRange(_allAvailableRoles.Where(r => !string.IsNullOrWhiteSpace(r.ModuleId)).Select(x => new WorkFlowMaintainerRoleResponseViewModel(x, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// The command fields are nulled, so the getters would build new ones on later access.
        /// Selection handlers are detached before each collection is cleaned up, and the base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _mapRoleCommand = null;
            _unmapRoleCommand = null;
            if (_allAvailableRoles != null)
            {
                _allAvailableRoles.Clear();
                _allAvailableRoles = null;
            }

            if (AvailableRoles != null)
            {
                AvailableRoles.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableRoles.Cleanup();
                AvailableRoles = null;
            }
            if (MappedRoles != null)
            {
                MappedRoles.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedRoles.Cleanup();
                MappedRoles = null;
            }
            if (_mappedRoleIds != null)
            {
                _mappedRoleIds.Clear();
                _mappedRoleIds = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
