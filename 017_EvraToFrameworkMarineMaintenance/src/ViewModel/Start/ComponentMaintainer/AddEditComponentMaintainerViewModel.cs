/*
 * Backs a screen that adds a component, or edits one when the navigation parameter carries a
 * PtrId. Refresh takes a MarineMaintenanceParameter and stores its ids. It starts loading the
 * department list and the system area path under a fresh cancellation token. It then either runs
 * the edit path or builds a new GenericComponentDetailViewModel seeded from the parameter. After
 * either branch it rebuilds the lookups, sets the details' starting dirty mark and subscribes to
 * their property changes, which keeps Save and Cancel re-evaluated. Saving validates both this
 * view model and the details, saves while busy, broadcasts refresh messages and closes the screen.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    public class AddEditComponentMaintainerViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Copied from the parameter's PgrId; when it is null or whitespace, GetSystemAreaPath
        /// makes no service call and the hierarchy ends up null.
        /// </summary>
        private string _selectedSystemAreaId = null;
        private MarineMaintenanceParameter _parameter;
        /// <summary>
        /// A non-blank value switches Refresh into edit mode, with the "Edit Component" title.
        /// </summary>
        private string _ptrId = null;
        private string _componentId = null;
        private List<Lookup> _departmentTypesList;
        private string _selectedDepartment;
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;
        private GenericComponentDetailViewModel _componentDetails;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        private ModelLookupControlViewModel _typeLookup;

        #endregion

        #region Public Properties

        public List<Lookup> DepartmentTypesList
        {
            get { return _departmentTypesList; }
            set { Set(() => DepartmentTypesList, ref _departmentTypesList, value); }
        }

        public string SelectedDepartment
        {
            get { return _selectedDepartment; }
            set { Set(() => SelectedDepartment, ref _selectedDepartment, value); }
        }

        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get { return _systemAreaHierarchyList; }
            set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
        }

        public GenericComponentDetailViewModel ComponentDetails
        {
            get { return _componentDetails; }
            set { Set(() => ComponentDetails, ref _componentDetails, value); }
        }

        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set { Set(() => DesignerLookup, ref _designerLookup, value); }
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }

        public ModelLookupControlViewModel TypeLookup
        {
            get { return _typeLookup; }
            set { Set(() => TypeLookup, ref _typeLookup, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access; CanSave is re-queried whenever RaiseCommandChanges calls
            // RaiseCanExecuteChanged on it.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        #endregion

        /// <summary>
        /// In design mode a design navigation context is hooked, so the designer can host the view
        /// without a running navigation context.
        /// </summary>
        public AddEditComponentMaintainerViewModel()
            : base("Add Component", "Add Component", new ResourceIcon("ComponentGeometry"))
        {
            if (this.IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }

        }

        /// <summary>
        /// Ignores any parameter that is not a MarineMaintenanceParameter, so nothing is loaded or
        /// wired in that case.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var param = parameter as MarineMaintenanceParameter;

            if (param != null)
            {
                ExtractParameters(param);

                _ptrId = param.PtrId;

                // The previous token is released before a new one is created, so both loads below
                // receive the token of this refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var getDepartmentList = SetDepartmentListAsync(token);
                var getSystemAreaPath = GetSystemAreaPath(token);

                Task.WhenAll(getDepartmentList, getSystemAreaPath);

                if (!string.IsNullOrWhiteSpace(_ptrId))
                {
                    Title = "Edit Component";
                    await EditComponentMaintainerData(token);
                }
                else
                {
                    // New-component branch: the details start with the parent component and system
                    // area from the parameter, and are active by default.
                    ComponentDetails = new GenericComponentDetailViewModel(NavigationContext, false);
                    ComponentDetails.PtrParentId = param.ParentComponentId;
                    ComponentDetails.PgrId = param.PgrId; //System Area GUID
                    ComponentDetails.IsActive = true; // New Components are set to true by default
                }

                // The lookups are rebuilt on every refresh with fresh selection callbacks.
                BindLookups();

                // Called only after both branches have finished preparing ComponentDetails, so the
                // starting mark covers the seeded values.
                ComponentDetails.SetStartMarkDirty();

                // Every property change on the details re-raises CanExecute for both commands, so
                // Save becomes enabled once the navigation context reports dirty.
                ComponentDetails.PropertyChanged += ComponentDetails_PropertyChanged;
            }
        }

        private void BindLookups()
        {
            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, new Action<BaseScrollItem<Lookup>>(OnSelectedDesignerChange));

            TypeLookup = new ModelLookupControlViewModel(NavigationContext, null, new Action<BaseScrollItem<Lookup>>(OnSelectedModelChange));

            MakerLookup = new MakerLookupControlViewModel(NavigationContext, new Action<BaseScrollItem<Lookup>>(OnSelectedMakerChanged));
        }

        private void OnSelectedMakerChanged(BaseScrollItem<Lookup> obj)
        {
        }

        private void OnSelectedModelChange(BaseScrollItem<Lookup> obj)
        {

        }

        private void OnSelectedDesignerChange(BaseScrollItem<Lookup> obj)
        {

        }

        /// <summary>
        /// Only raises changes for commands that have already been created, because both are built
        /// lazily by their getters.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null) _cancelCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void Save()
        {
            var saveTask = SaveAsync();
        }

        /// <summary>
        /// Saves only when this view model validates, ComponentDetails exists and the details
        /// validate too. Otherwise nothing happens and the screen stays open. The busy mark is
        /// always removed in finally.
        /// </summary>
        private async Task SaveAsync()
        {
            if (Validate() && ComponentDetails != null && ComponentDetails.Validate())
            {
                AddIsBusy();

                try
                {
                    await this.ComponentDetails.Save();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Both messages are sent with the value true. They reach listeners registered
                // under these tokens, so other screens can reload the landing page and the
                // component tree.
                Messenger.Default.Send(true, "RefreshLandingPage");
                Messenger.Default.Send(true, "RefreshComponentTree");

                CloseAfterSave();
            }
        }

        private void ComponentDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save needs a navigation context that is marked dirty and an existing ComponentDetails.
        /// Right after Refresh this depends on what SetStartMarkDirty left in the context.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && ComponentDetails != null;
        }

        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Returns true when this view model is not busy, or when the details exist and are not
        /// busy. For example, if both are busy, Cancel is disabled.
        /// </summary>
        private bool CanCancel()
        {
            return (!IsBusy || (ComponentDetails != null && !ComponentDetails.IsBusy));
        }

        /// <summary>
        /// The list is set to null before the call, so no earlier departments stay visible while
        /// loading. If the call is canceled the list stays null. The filter asks only for
        /// departments with IsValidPO set.
        /// </summary>
        private async Task SetDepartmentListAsync(CancellationToken token)
        {
            var deptFilter = new DepartmentFilter() { IsValidPO = true };
            DepartmentTypesList = null;
            AddIsBusy();
            try
            {
                DepartmentTypesList = await VMService.DataService.SSSharedAPI.GetDepartmentList(deptFilter, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Resolves the selected system area's hierarchy and stores it sorted by Index, descending.
        /// For example, entries with Index 0, 1 and 2 are stored as 2, 1, 0. A blank area id, a
        /// canceled call or an empty response all leave the list null.
        /// </summary>
        private async Task GetSystemAreaPath(CancellationToken cancelToken)
        {
            List<SystemAreaHierarchyResponse> areaPathList = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedSystemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_selectedSystemAreaId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (areaPathList != null && areaPathList.Any())
            {
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                SystemAreaHierarchyList = null;
            }
        }

        private async Task EditComponentMaintainerData(CancellationToken cancelToken)
        {
        }

        /// <summary>
        /// PgrId becomes the selected system area id, and PtrId fills both _ptrId and _componentId.
        /// </summary>
        private void ExtractParameters(MarineMaintenanceParameter parameter)
        {
            this._parameter = parameter;

            if (_parameter != null)
            {
                _selectedSystemAreaId = parameter.PgrId;
                _ptrId = parameter.PtrId;
                _componentId = parameter.PtrId;
            }
        }

        /// <summary>
        /// The lists are cleared before being released. The details are cleaned up before they are
        /// dropped. The system area list is emptied through its field, which raises no property
        /// change. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (DepartmentTypesList != null)
            {
                DepartmentTypesList.Clear();
                DepartmentTypesList = null;
            }

            if (ComponentDetails != null)
            {
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }
            
            if (SystemAreaHierarchyList != null)
            {
                this._systemAreaHierarchyList.Clear();
                this._systemAreaHierarchyList = null;
            }
            
            if (_parameter != null)
            {
                this._parameter = null;
            }

            this._saveCommand = null;
            this._cancelCommand = null;

            base.Cleanup();
        }
    }
}
