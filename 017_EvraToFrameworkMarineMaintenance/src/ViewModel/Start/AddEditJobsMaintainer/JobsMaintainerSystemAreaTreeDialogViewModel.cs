/*
 * Drives a dialog where the user picks a node in a category and system-area tree for a maintenance
 * job. Refresh reads the navigation parameters, fetches the hierarchy path of the job's current
 * system area, then seeds the tree with a single "All" root and selects it. Each selection reloads
 * that node's children through GetChildComponents. When a node raises
 * OnChildCategoryComponentLoaded, SetSelectedCategoryComponentTree selects the child whose
 * CategoryId is on the fetched path and subscribes to that child, so the tree opens level by level
 * along the path. Select then either saves the new system area for an existing job or closes and
 * returns the chosen category to the add-job screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// ViewModel for Job System area tree
    /// </summary>
    public class JobsMaintainerSystemAreaTreeDialogViewModel : BaseNavigationViewModel
    {
        #region Private Properties

        /// <summary>
        /// _parentId
        /// </summary>
        private string _parentId;

        /// <summary>
        /// _jobId
        /// </summary>
        private string _jobId;

        /// <summary>
        /// _systemAreaId
        /// </summary>
        private string _systemAreaId;

        /// <summary>
        /// _previousSystemAreaId
        /// </summary>
        private string _previousSystemAreaId;

        /// <summary>
        /// _isAddNewJob
        /// </summary>
        private bool _isAddNewJob;

        /// <summary>
        /// _selectedVessel
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// _isJobDetails
        /// </summary>
        private bool _isJobDetails;

        /// <summary>
        /// _saveButtonText
        /// </summary>
        private string _saveButtonText;

        /// <summary>
        /// _jobName
        /// </summary>
        private string _jobName;

        /// <summary>
        /// _categoryComponent
        /// </summary>
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;

        /// <summary>
        /// _selectedCategoryComponent
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;

        /// <summary>
        /// Is Selected Changed
        /// </summary>
        private bool _isSelectionChanged = false;

        /// <summary>
        /// Initial Load
        /// </summary>
        private bool _isInitialLoad = false;

        /// <summary>
        /// System Area Hierarchy List
        /// </summary>
        private List<SystemAreaHierarchyResponseViewModel> _systemAreaHierarchyList = null;

        /// <summary>
        /// _isUpdateScheduleTask
        /// </summary>
        private bool _isUpdateScheduleTask;

        /// <summary>
        /// _selectCommand
        /// </summary>
        private RelayCommand _selectCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// IsJobDetails
        /// </summary>
        public bool IsJobDetails
        {
            get
            {
                return _isJobDetails;
            }

            set
            {
                Set(() => IsJobDetails, ref _isJobDetails, value);
            }
        }

        /// <summary>
        /// Refresh sets this to "Save" in job details mode and to "Select" otherwise.
        /// </summary>
        public string SaveButtonText
        {
            get { return _saveButtonText; }
            set { Set(() => SaveButtonText, ref _saveButtonText, value); }
        }

        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }

        /// <summary>
        /// CategoryComponent
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get
            {
                return _categoryComponent;
            }

            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }

        /// <summary>
        /// SelectedCategoryComponent
        /// </summary>
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get
            {
                return _selectedCategoryComponent;
            }

            set
            {
                // Set returns true only when the value really differs, so selecting the same node
                // again neither flags a change nor reloads its children.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    // Selections made while _isInitialLoad is true do not enable the Select
                    // command. This covers the root and the first path match.
                    if (!_isInitialLoad)
                    {
                        _isSelectionChanged = true;
                    }

                    // The task is not awaited, so the setter returns before the children arrive.
                    // GetChildComponents re-evaluates SelectCommand itself once loading ends.
                    var reply = GetChildComponents();
                }
            }
        }

        /// <summary>
        /// SystemAreaHierarchyList
        /// </summary>
        public List<SystemAreaHierarchyResponseViewModel> SystemAreaHierarchyList
        {
            get { return _systemAreaHierarchyList; }
            // Refresh fills this with the path of the job's current system area.
            // SetSelectedCategoryComponentTree matches tree nodes against it.
            set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
        }

        /// <summary>
        /// IsUpdateScheduleTask
        /// </summary>
        public bool IsUpdateScheduleTask
        {
            get
            {
                return _isUpdateScheduleTask;
            }

            set
            {
                // This value is sent as UpdateScheduleTasks when the job's system area is saved.
                Set(() => IsUpdateScheduleTask, ref _isUpdateScheduleTask, value);
            }
        }

        /// <summary>
        /// SelectCommand
        /// </summary>
        public RelayCommand SelectCommand
        {
            get
            {
                // The command is created once and kept. Its enabled state comes from CanSelect and
                // is queried again whenever RaiseCommandChanges runs.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        #endregion      


            #region Constructor

            /// <summary>
            /// Constructor
            /// </summary>
            public JobsMaintainerSystemAreaTreeDialogViewModel()
                : base("Hierarchy Explorer", "Hierarchy Explorer")
        {
            // The sample tree and path here exist only for the XAML designer. At run time the
            // constructor only passes the titles to the base class.
            if (IsInDesignMode)
            {
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(navigationContext);
                var items = new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse() { Name = "All" }, navigationContext)
                {
                    ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>
                    {
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse
                        {
                            Name = "Category",
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse
                        {
                            Name = "Component",
                            ComponentId = "GLAS000001"
                        }, navigationContext),
                    }
                };

                CategoryComponent.Add(items);

                IsJobDetails = true;

                JobName = "Repair the engine parts";

                SystemAreaHierarchyList = new List<SystemAreaHierarchyResponseViewModel>()
                {
                    new SystemAreaHierarchyResponseViewModel(new Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse()
                    {
                        SystemArea = "Main Engine",

                    }, navigationContext),  
                    new SystemAreaHierarchyResponseViewModel(new Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse()
                    {
                        SystemArea = "Cylinder Units",

                    }, navigationContext),
                };

                SaveButtonText = "Save";

            }
        }

        #endregion

        #region Public Overridden Fuctions

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter">Parameter</param>
        protected async override void Refresh(object parameter)
        {
            // This is set before anything is selected, so the automatic root selection and the
            // first path match are not counted as user choices.
            _isInitialLoad = true;

            var token = GetCurrentCancellationToken();

            //get passed parameters
            var param = parameter as Dictionary<string, object>;

            // If the parameter is not a dictionary, the ids and button text keep their earlier
            // values. A missing key makes the indexer throw, and a non-bool value makes the casts
            // throw.
            if (param != null)
            {
                _parentId = Convert.ToString(param["ParentId"]);
                _systemAreaId = Convert.ToString(param["CategoryId"]);
                // Both the current and previous system area ids come from the same "CategoryId"
                // entry.
                _previousSystemAreaId = Convert.ToString(param["CategoryId"]);
                IsJobDetails = (bool)param["IsJobDetailsKey"];
                _isAddNewJob = (bool)param["IsAdd"];

                // Job details mode edits an existing job, so the job id and name are needed for
                // the update call. Otherwise the dialog only hands a category back to the add
                // screen.
                if (IsJobDetails)
                {
                    SaveButtonText = "Save";
                    _jobId = Convert.ToString(param["JobId"]);
                    JobName = Convert.ToString(param["JobNameKey"]);
                }
                else // for add jobs
                {
                    SaveButtonText = "Select";
                }
            }

            AddIsBusy();

            // A new root is built on every refresh. Only the root gets the handler here; deeper
            // nodes are subscribed one at a time by SetSelectedCategoryComponentTree.
            var categoryComponent = new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse() { Name = "All" }, NavigationContext);

            //tree update when expanded
            categoryComponent.OnChildCategoryComponentLoaded += SetSelectedCategoryComponentTree;

            if (CategoryComponent == null)
            {
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            }

            // With a blank id no path is fetched. SystemAreaHierarchyList then keeps its earlier
            // value, and if that is null or empty the tree is not opened along any path.
            if (!string.IsNullOrWhiteSpace(_systemAreaId))
            {
                var areaPathList = new List<Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse>();

                areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, token);

                // A null response leaves the earlier path list in place.
                if (areaPathList != null)
                {
                    SystemAreaHierarchyList = new List<SystemAreaHierarchyResponseViewModel>(areaPathList.Select(x => new SystemAreaHierarchyResponseViewModel(x, NavigationContext)));
                    // The path is ordered by Index from high to low, e.g. indexes 0, 1, 2 become
                    // 2, 1, 0. The tree search uses Contains over the whole list, so this order
                    // does not change which child matches.
                    SystemAreaHierarchyList = SystemAreaHierarchyList.OrderByDescending(x => x.Index).ToList();
                }
            }

            // The old nodes are cleaned up before being removed, and the collection then holds
            // only the new root.
            CategoryComponent.CleanupItems();

            CategoryComponent.Clear();
            CategoryComponent.Add(categoryComponent);
            //getting the current selected tree item on load
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();

            RemoveIsBusy();
        }

        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SelectCommand != null)
            {
                // This makes the view query CanSelect again.
                SelectCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Functions - Commands  

        /// <summary>
        /// Select
        /// </summary>
        private void Select()
        {
            // Select does nothing if the base class refuses to close the dialog.
            if (CanClose())
            {
                if (SelectedCategoryComponent == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exclamation, "Select/Enter all mandatory details.");
                    return;
                }

                // A node with a SyaId is treated as top level and rejected. Only nodes without one
                // can receive the job.
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exclamation, "Job cannot be added to the top level.");
                }
                else
                {
                    if (IsJobDetails)
                    {
                        // This call is not awaited. UpdateJobSystemAreaTree closes the dialog
                        // itself, so nothing more is done here.
                        var reply = UpdateJobSystemAreaTree();
                        return;
                    }

                    // The dialog closes before navigating. The add/edit screen receives the
                    // selected node's CategoryId together with this view model's ID.
                    CloseAfterSave();

                    VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditJobsMaintainer(null, _selectedCategoryComponent.CategoryId, ID, false, false, NavigationContext);
                }
            }
        }

        /// <summary>
        /// UpdateJobSystemAreaTree
        /// </summary>
        private async Task UpdateJobSystemAreaTree()
        {
            // If the call is cancelled, result stays as this fresh instance rather than null, and
            // the success branch depends on its RecordsAffected.
            var result = new UpdateResponse<Contracts.Custom.PlannedMaintenance.MaintenanceJob>();

            //cancellation token
            var token = GetCurrentCancellationToken();

            AddIsBusy();

            // Only cancellation is caught. Any other exception leaves the method before
            // RemoveIsBusy and CloseAfterSave run.
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.UpdateJobSystemArea(new Framework.Common.Model.VesselDetails.UpdateJobSystemAreaRequest()
                {
                    JobId = _jobId,
                    NewSystemAreaId = SelectedCategoryComponent.CategoryId,
                    UpdateScheduleTasks = IsUpdateScheduleTask

                }, token);
            }
            catch (OperationCanceledException)
            {
                //ignored
            }

            RemoveIsBusy();

            // Two messages go out: the new category id under AddJobSystemAreaToken, then the job
            // id with _parentId as the token, so only recipients registered under that parent id
            // receive it.
            if (result != null && result.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "System area of the selected job updated successfully.");

                Messenger.Default.Send(SelectedCategoryComponent.CategoryId, Constant.AddJobSystemAreaToken);

                Messenger.Default.Send(_jobId, _parentId);
            }

            // The dialog closes whether the update succeeded, affected no records or was
            // cancelled.
            CloseAfterSave();
        }

        /// <summary>
        /// CanSelect
        /// </summary>
        /// <returns>Result</returns>
        private bool CanSelect()
        {
            // Select stays disabled until a node is chosen and a selection has been flagged as
            // changed. The flag is set in the SelectedCategoryComponent setter outside the initial
            // load.
            return SelectedCategoryComponent != null && _isSelectionChanged;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void Cancel()
        {
            if (CanClose())
            {
                Close();
            }
        }        

        #endregion

        #region Private Functions

        /// <summary>
        /// Get Hierarchy Child Components Category
        /// </summary>
        private async Task GetChildComponents()
        {
            // Null occurs when Cleanup clears the selection. In that case nothing is loaded.
            if (SelectedCategoryComponent != null)
            {
                var token = GetCurrentCancellationToken();

                // WhenAll over a single task waits for the child refresh of the selected node.
                await Task.WhenAll(SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(token));

                // The children are now loaded, so SelectCommand's enabled state is re-evaluated.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Get Intial Selected System Area Tree
        /// </summary>
        private void SetSelectedCategoryComponentTree()
        {
            //selecting the child components
            if (_systemAreaHierarchyList != null && _systemAreaHierarchyList.Any())
            {
                ComponentCategoryTreeResponseViewModel currentItem = null;

                if (_isInitialLoad)
                {
                    // On the first call the candidates are the root items' children; later calls search only
                    // the children of the node just selected. Ids are trimmed on the path side
                    // only, so CategoryId must match exactly without spaces.
                    currentItem = CategoryComponent.Where(r => r.ChildCategoryComponent != null).SelectMany(r => r.ChildCategoryComponent).Where(x => _systemAreaHierarchyList.Where(z => !string.IsNullOrWhiteSpace(z.SystemAreaId))
                     .Select(y => y.SystemAreaId.Trim()).ToList().Contains(x.CategoryId)).FirstOrDefault();
                }
                else
                {
                    currentItem = SelectedCategoryComponent.ChildCategoryComponent.Where(x => _systemAreaHierarchyList.Where(z => !string.IsNullOrWhiteSpace(z.SystemAreaId))
                     .Select(y => y.SystemAreaId.Trim()).ToList().Contains(x.CategoryId)).FirstOrDefault();
                }

                // Subscribing before selecting matters: the assignment reloads this node's
                // children, and the handler must be attached in time to continue the walk. Example
                // with path Main Engine, Cylinder Units: the root loads, Main Engine matches and
                // is selected, its children load, Cylinder Units matches and is selected, and the
                // walk stops at the first level with no matching child.
                if (currentItem != null)
                {
                    currentItem.OnChildCategoryComponentLoaded += SetSelectedCategoryComponentTree;
                    SelectedCategoryComponent = currentItem;
                }                
            }

            // This is cleared after the first call whether or not a match was found. Every later
            // selection, including the deeper automatic ones, therefore marks the selection as
            // changed.
            _isInitialLoad = false;
        }  

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The path list is cleared in place before the reference is dropped.
            if (_systemAreaHierarchyList != null)
            {
                _systemAreaHierarchyList.Clear();
                _systemAreaHierarchyList = null;
            }

            if (CategoryComponent != null)
            {
                // The tree nodes are cleaned up before the collection is released.
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (SelectedCategoryComponent != null)
            {
                // Setting null goes through the setter. Set reports a change, but
                // GetChildComponents returns at once because the selection is null.
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }            

            // The base cleanup runs last, after this view model's own data is released.
            base.Cleanup();
        }

        #endregion
    }
}
