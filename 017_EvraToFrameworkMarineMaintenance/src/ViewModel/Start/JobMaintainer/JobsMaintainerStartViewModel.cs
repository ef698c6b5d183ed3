/*
 * Drives a jobs maintainer screen for planned marine maintenance. It builds a Refresh action, an
 * Add action and a Vessel Groups filter menu, and loads job types, job interval types, vessel
 * groups and job origin sources from the data services. Initialise creates the child
 * JobsMaintainerScrollCollectionViewModel and selects a root "All" category; that selection
 * refreshes the category's system area tree and points the job list at it. The four lookup loads
 * run concurrently under one cancellation token, and each loader swallows cancellation itself. Add
 * and Refresh act on the current category selection and the shared busy state, and Cleanup
 * releases the owned collections, menus and child view models before the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer
{
    /// <summary>
    /// Relies on BaseNavigationViewModel for the busy counter (AddIsBusy, RemoveIsBusy, IsBusy),
    /// the cancellation token helpers, NavigationContext and ID. Busy markers added here are
    /// removed in finally blocks, at the end of GetInitialiseAsync, or in the refresh completion
    /// handler.
    /// </summary>
    public class JobsMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Built lazily by Actions on first read and released in Cleanup.
        /// </summary>
        private MenuItem _actions;

        /// <summary>
        /// Stays null until GetJobTypeDetail receives a non-empty result, and that null is what
        /// lets a later call retry the load.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _jobTypes;
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _jobIntervalTypes;
        private SpecialisedObservableCollection<MarineMaintenance.ViewModel.Start.Data.Enumerations.Criticality> _criticality;

        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;

        /// <summary>
        /// Starts as true, so the system area tree begins open.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        /// <summary>
        /// Child list view model created in Initialise. Refresh, SetOriginSourceAll and
        /// GetChildComponents all act on it.
        /// </summary>
        private JobsMaintainerScrollCollectionViewModel _jobsMaintainerData;

        private MenuItem _addAction;

        private MenuItemGroup _additionalFilters;
        /// <summary>
        /// Stays null until GetVesselTypeList succeeds. CreateAllVesselTypeStatus reads it through
        /// VesselGroupTypes, so the "All" vessel item can only be built after that load.
        /// </summary>
        private List<VesselGeneralTypeDetails> _vesselGroupTypes = null;
        private MenuItemMultiSelection _vesselTypes;

        private List<Lookup> _jobTypeList = null;
        private List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _jobIntervalTypeList = null;

        /// <summary>
        /// Holds the job origin sources with an "All" placeholder at index 0, which
        /// SetOriginSourceAll hands to the job list as the default.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _originalSourceList;
        #endregion Fields

        #region Commands

        private RelayCommand _addCommand;
        private RelayCommand _refreshJobsCommand;
        #endregion commands

        #region Properties
        /// <summary>
        /// Created on first read, so the menu exists only once something binds to Actions.
        /// </summary>
        public MenuItem Actions => _actions ?? (_actions = GetActions());

        public SpecialisedObservableCollection<Lookup> JobTypes
        {
            get { return _jobTypes; }
            set { Set(() => JobTypes, ref _jobTypes, value); }
        }

        public SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> JobIntervalTypes
        {
            get { return _jobIntervalTypes; }
            set { Set(() => JobIntervalTypes, ref _jobIntervalTypes, value); }
        }

        public SpecialisedObservableCollection<MarineMaintenance.ViewModel.Start.Data.Enumerations.Criticality> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); }
        }

        /// <summary>
        /// Gets and sets System Area Hierarchy List
        /// </summary>
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get { return _systemAreaHierarchyList; }
            set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
        }

        /// <summary>
        /// Gets and sets Category Component
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        /// <summary>
        /// Gets and sets Selected Category Component
        /// </summary>
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // category does not reload. The reload task is started and not awaited, so the
                // setter returns before the tree refresh finishes.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                    GetChildComponents();
            }
        }

        public JobsMaintainerScrollCollectionViewModel JobsMaintainerData
        {
            get { return _jobsMaintainerData; }
            set
            {
                Set(() => JobsMaintainerData, ref _jobsMaintainerData, value);
            }
        }
        #endregion properties

        #region ctor
        /// <summary>
        /// Passes the same text as both titles plus the JobsGeometry icon to the navigation base.
        /// All real setup happens in Initialise.
        /// </summary>
        public JobsMaintainerStartViewModel() : base("Jobs Maintainer", "Jobs Maintainer", new ResourceIcon("JobsGeometry"))
        {

        }
        #endregion ctor

        #region Methods

        protected override void Initialise()
        {
            _additionalFilters = new MenuItemGroup("Filters");
            JobsMaintainerData = new JobsMaintainerScrollCollectionViewModel(NavigationContext);
            // OnClearAction lets the child list reset its origin source filter to the "All"
            // placeholder through SetOriginSourceAll.
            JobsMaintainerData.OnClearAction = SetOriginSourceAll;
            // Fills Criticality once with every value of the Criticality enumeration, in
            // declaration order. A repeated Initialise keeps the existing collection.
            if (Criticality == null)
                Criticality = new SpecialisedObservableCollection<Data.Enumerations.Criticality>(Enum.GetValues(typeof(Data.Enumerations.Criticality)).OfType<Data.Enumerations.Criticality>().ToList());

            // Synthetic root node named "All". Its response object sets only Name.
            ComponentCategoryTreeResponseViewModel genericAllItem = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, NavigationContext, true);

            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems(); //reset
            CategoryComponent.Clear();

            CategoryComponent.Add(genericAllItem);
            // Selecting the root runs GetChildComponents through the setter. That method replaces
            // the current cancellation token synchronously, before its first await.
            // GetInitialiseAsync below therefore reads the token created for this selection.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();

            // Started without awaiting, so Initialise goes on to base.Initialise while the lookups
            // are still loading.
            GetInitialiseAsync();
            base.Initialise();
        }

        public override void RaiseCommandChanges()
        {
            // Tests the field rather than the property, so raising command changes never creates
            // the Refresh command early.
            if (_refreshJobsCommand != null)
            {
                RefreshJobsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refresh is disabled while any busy marker is held or while no category is selected. The
        /// UI sees a change only after RaiseCommandChanges runs.
        /// </summary>
        private bool CanRefresh()
        {
            return !IsBusy
                       && SelectedCategoryComponent != null;
        }
        /// <summary>
        /// Adds a busy marker that RemoveJobIsBusy removes when the child list raises
        /// OnRefreshComplete. The handler is attached on each refresh and detaches itself, so one
        /// completion clears one marker.
        /// </summary>
        private void Refresh()
        {
            AddIsBusy();
            if (JobsMaintainerData != null)
            {
                JobsMaintainerData.OnRefreshComplete += RemoveJobIsBusy;
                JobsMaintainerData.Refresh();
            }
        }
        /// <summary>
        /// Detaches itself before removing the busy marker, so a later completion from the child
        /// list does not remove a marker twice.
        /// </summary>
        private void RemoveJobIsBusy()
        {
            if (_jobsMaintainerData != null)
            {
                JobsMaintainerData.OnRefreshComplete -= RemoveJobIsBusy;
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// A single large Refresh entry bound to RefreshJobsCommand, so its enabled state follows
        /// CanRefresh.
        /// </summary>
        private MenuItem GetActions()
        {
            MenuItem group = new MenuItem();
            group.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshJobsCommand, null)
            {
                DisplaySize = DisplaySize.Large
            });

            return group;
        }

        /// <summary>
        /// Loads vessel groups, job types, interval types and origin sources in parallel. Each
        /// loader catches OperationCanceledException itself, so a cancelled token still lets
        /// WhenAll finish and the outer busy marker be removed. The loaders that add their own busy
        /// markers do so inside this outer one.
        /// </summary>
        private async Task GetInitialiseAsync()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();

            await Task.WhenAll(new[]
            {
                GetVesselTypeList(token),
                GetJobTypeDetail(token),
                GetJobIntervalTypeDetail(token),
                GetOriginalSource(token)
            });
            RemoveIsBusy();
        }

        /// <summary>
        /// Wraps the Add command in a single large menu entry; AddAction builds it on first read.
        /// </summary>
        private MenuItem CreateAddAction()
        {
            MenuItem group = new MenuItem();
            MenuItem button = new MenuItem("Add", "Add", "PlusGeometry", AddCommand)
            {
                DisplaySize = DisplaySize.Large
            };
            group.Items.Add(button);
            return group;
        }

        /// <summary>
        /// Opens the add/edit job screen only when a category is selected, its ParentId is not
        /// blank, and its CategoryId is blank or differs from ParentId after trimming. Otherwise it
        /// opens the system area tree dialog. For example, ParentId "A" with CategoryId "B" opens
        /// add/edit; ParentId "A" with CategoryId " A ", or a blank ParentId, opens the dialog.
        /// </summary>
        private void Add()
        {
            if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentId) && (string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId) || SelectedCategoryComponent.CategoryId.Trim() != SelectedCategoryComponent.ParentId.Trim()))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditJobsMaintainer(null, _selectedCategoryComponent.CategoryId, ID, false, false, NavigationContext);
            }
            else
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateSystemAreaTreeDialog(NavigationContext, ID, SelectedCategoryComponent.CategoryId, false, "", "", true);
            }
        }

        /// <summary>
        /// Fetches vessel groups. When the call returns a list, it builds the Vessel Groups
        /// multi-selection filter from an "All" item plus one checkbox per group, all checked at
        /// the start, and adds the filter to AdditionalFilters. A cancelled call leaves
        /// _vesselGroupTypes as it was, so on first load no filter is added.
        /// </summary>
        async Task GetVesselTypeList(System.Threading.CancellationToken token)
        {
            try
            {
                _vesselGroupTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException ex)
            {
                //ignore
            }

           

            if (_vesselGroupTypes != null)
            {
                MenuItem<VesselGeneralTypeDetails> allStatus = new MenuItem<VesselGeneralTypeDetails>() { Label = "All", Entity = new VesselGeneralTypeDetails() { VgtDesc = "All", VgtId = "Al" } };
                // CreateAllVesselTypeStatus is evaluated before _vesselTypes is assigned. It
                // snapshots the groups just loaded into the "All" item.
                _vesselTypes = new MenuItemMultiSelection("Vessel Groups", item => RaiseFilterChange(), CreateAllVesselTypeStatus())
                {
                    DisplaySize = DisplaySize.Large,
                    Icon = "FilterGeometry",
                   

                };

                foreach (var entity in _vesselGroupTypes)
                {
                    // Keeps the "All" item in step with the individual boxes. Checking a box when
                    // no box is left unchecked checks the first multi-select item; unchecking any
                    // box clears the multi-select items. With groups A, B and C, unchecking B
                    // clears "All", and checking B again leaves none unchecked, so "All" is
                    // checked again.
                    _vesselTypes.Items.Add(new MenuItemCheckbox<VesselGeneralTypeDetails>(entity.VgtDesc, null, (item, b) =>
                    {
                        if (_vesselTypes != null)
                        {
                            if (b)
                            {
                                if (!_vesselTypes.Items.Any(x => !x.IsChecked))
                                {
                                    var first = _vesselTypes.MultiSelectItems.FirstOrDefault();
                                    first?.Check();
                                }
                            }
                            else
                            {
                                _vesselTypes.UnSelectMulti();
                            }
                        }
                    })
                    {
                        Entity = entity,
                        IsChecked = true
                    });
                }

              
                // AdditionalFilters is a read-only field wrapper with no notification of its own,
                // so the property change is raised by hand for bindings to pick up the new menu.
                AdditionalFilters.Items.Add(_vesselTypes);
                RaisePropertyChanged(() => AdditionalFilters);
            }
            // Runs whether or not the filter was built.
            RaiseFilterChange();
        }

        /// <summary>
        /// Builds the "All" checkbox over every loaded vessel group and checks it, matching the
        /// individual boxes, which start checked. Requires _vesselGroupTypes to be non-null.
        /// </summary>
        private MenuItemCheckbox CreateAllVesselTypeStatus()
        {
            var allVesselType = CreateVesselTypeMultiCheckBoxItem("All", VesselGroupTypes.ToArray());
            allVesselType.Check();

            return allVesselType;
        }

        /// <summary>
        /// Creates a multi-select checkbox whose entity is a fixed list of groups. Checking it
        /// unchecks the other multi-select items and checks exactly the vessel boxes whose entity
        /// is in that list; unchecking it unchecks every vessel box. The lambda reads _vesselTypes
        /// when it is invoked, not when it is created.
        /// </summary>
        private MenuItemCheckbox CreateVesselTypeMultiCheckBoxItem(string name, params VesselGeneralTypeDetails[] statuses)
        {
            return new MenuItemCheckbox<List<VesselGeneralTypeDetails>>(name, null, (menuItem, isChecked) =>
            {
                var options = _vesselTypes.Items.OfType<MenuItemCheckbox<VesselGeneralTypeDetails>>().ToList();
                // Leaves out the clicked item, so only the other multi-select entries are cleared
                // below.
                var unselected = _vesselTypes.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var newSelected = ((MenuItemCheckbox<List<VesselGeneralTypeDetails>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var menuItem1 in unselected)
                    {
                        menuItem1.UnCheck();
                    }
                    foreach (var item in options)
                    {
                        if (newSelected.Contains(item.Entity))
                        {
                            item.Check();
                        }
                        else
                        {
                            item.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var item in options)
                    {
                        item.UnCheck();
                    }
                }
            })
            {
                Entity = statuses.ToList()
            };
        }

        #region Initiate Job Type Detail
        /// <summary>
        /// Loads planned-maintenance job types only while JobTypes is still null. An empty or
        /// cancelled result leaves it null.
        /// </summary>
        async Task GetJobTypeDetail(System.Threading.CancellationToken token)
        {
            if (JobTypes == null)
            {
                List<Lookup> jobType = null;

                AddIsBusy();
                try
                {

                    jobType = await VMService.DataService.VesselServiceCoreAPI.GetJobType(MaintenanceType.PlannedMaintenance, token);
                }
                catch (OperationCanceledException ex)
                {
                    //ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (jobType != null && jobType.Any())
                {
                    JobTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext, jobType);
                }
            }
        }
        #endregion Initiate Job Type Detail

        #region Initiate Job Interval Type Detail

        /// <summary>
        /// Follows the pattern of GetJobTypeDetail but requests only the JOB_INTERVAL_TYPE
        /// attribute. The list starts empty rather than null, so after a cancelled call the Any
        /// check fails and JobIntervalTypes is left unset.
        /// </summary>
        async Task GetJobIntervalTypeDetail(System.Threading.CancellationToken token)
        {
            if (JobIntervalTypes == null)
            {
                List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> jobAttributeList = new List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>();
                List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum>();

                lookupCodes.Add(JobAttributeEnum.JOB_INTERVAL_TYPE);

                AddIsBusy();
                try
                {
                    jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
                }
                catch (OperationCanceledException ex)
                {
                    //ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (jobAttributeList != null && jobAttributeList.Any())
                {
                    JobIntervalTypes = new SpecialisedObservableCollection<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>(NavigationContext, jobAttributeList);
                }
            }
        }
        #endregion Initiate Job Interval Type Detail

        #region Source List
        /// <summary>
        /// Loads the JOB_ORIGIN_SOURCE attributes. The "All" placeholder is inserted only when the
        /// list is first created. Each non-empty result is appended to the existing list, and the
        /// job list's origin source is then reset to the placeholder.
        /// </summary>
        async Task GetOriginalSource(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>{MaintenanceAttributeLookupCode.JOB_ORIGIN_SOURCE}, token);
            }
            catch (OperationCanceledException ex)
            {
                //ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (OriginalSourceList == null)
                {
                    OriginalSourceList = new SpecialisedObservableCollection<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>(NavigationContext);
                    OriginalSourceList.Add(new Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup()
                    {
                        AttributeName = "All"
                    });
                }
                OriginalSourceList.AddRange(result);
                SetOriginSourceAll();
            }
        }

        /// <summary>
        /// Picks index 0, which is the "All" placeholder when GetOriginalSource built the list.
        /// Does nothing until both the job list and a non-empty source list exist.
        /// </summary>
        private void SetOriginSourceAll()
        {
            if(JobsMaintainerData != null && OriginalSourceList != null && OriginalSourceList.Any())
            {
                JobsMaintainerData.OriginSource = OriginalSourceList.FirstOrDefault();
            }
        }
        #endregion
        /// <summary>
        /// Calls Method For Updating Child Components
        /// </summary>
        async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                AddIsBusy();
                // Replaces the current cancellation token, so the token tied to the previous
                // selection is no longer the current one. A cancelled tree refresh is swallowed
                // below.
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                try
                {
                    await SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(cancellationToken);
                }
                catch (OperationCanceledException ex)
                {
                    //ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Runs even when the tree refresh was cancelled, pointing the job list at the
                // selected category's CategoryId.
                JobsMaintainerData.RefreshComponentMaintainer(_selectedCategoryComponent.CategoryId);
            } 
            // Re-evaluates RefreshJobsCommand, whose CanExecute depends on the selection and the
            // busy state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Calls Method For Obtaining System Area Path
        /// </summary>
        async Task GetSystemAreaPath(System.Threading.CancellationToken cancelToken)
        {
            // Starts empty, so a skipped or cancelled lookup falls through to the fallback branch
            // below.
            List<SystemAreaHierarchyResponse> areaPathList = new List<SystemAreaHierarchyResponse>();

            try
            {
                if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(SelectedCategoryComponent.CategoryId, cancelToken);
                }
            }
            catch (OperationCanceledException ex)
            {
                //ignore
            }

            if (areaPathList != null && areaPathList.Any())
            {
                // Sorted by Index, highest first, so entries with Index 0, 1 and 2 come back as 2,
                // 1, 0.
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                // Without a path from the server, a category that has a SyaId yields a single
                // entry built from its own Name and SyaId. Otherwise the list is set to null.
                if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    SystemAreaHierarchyList = new List<SystemAreaHierarchyResponse>()
                    {
                        new SystemAreaHierarchyResponse()
                        {
                            SystemArea = SelectedCategoryComponent.Name,
                            TopSystemAreaId = SelectedCategoryComponent.SyaId,
                        }
                    };
                }
                else
                {
                    SystemAreaHierarchyList = null;
                }
            }
        }

        /// <summary>
        /// Called from the vessel group multi-selection callback and once after vessel groups load.
        /// </summary>
        private void RaiseFilterChange()
        {
        }

        #region Navigation
        /// <summary>
        /// Built without a CanExecute, so the Add command is always enabled.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add));

        public MenuItem AddAction => _addAction ?? (_addAction = CreateAddAction());

        /// <summary>
        /// Guarded by CanRefresh.
        /// </summary>
        public RelayCommand RefreshJobsCommand => _refreshJobsCommand ?? (_refreshJobsCommand = new RelayCommand(Refresh, CanRefresh));

        public MenuItemGroup AdditionalFilters => _additionalFilters;

        public List<VesselGeneralTypeDetails> VesselGroupTypes => _vesselGroupTypes;

        public MenuItemMultiSelection VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        public List<Lookup> JobTypeList => _jobTypeList;
        public List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }
        public SpecialisedObservableCollection<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> OriginalSourceList
        {
            get { return _originalSourceList; }
            set { Set(() => OriginalSourceList, ref _originalSourceList, value); }
        }
        #endregion Navigation
        #endregion Methods


        /// <summary>
        /// Releases owned objects one field at a time: Cleanup on view models, menus and observable
        /// collections, Clear on plain lists, then null on each field. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_jobTypes != null)
            {
                _jobTypes.Cleanup();
                _jobTypes = null;
            }
            if (_jobIntervalTypes != null)
            {
                _jobIntervalTypes.Cleanup();
                _jobIntervalTypes = null;
            }
            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }
            if (_systemAreaHierarchyList != null)
            {
                _systemAreaHierarchyList.Clear();
                _systemAreaHierarchyList = null;
            }
            if (_categoryComponent != null)
            {
                _categoryComponent.Cleanup();
                _categoryComponent = null;
            }
            if (_selectedCategoryComponent != null)
            {
                _selectedCategoryComponent.Cleanup();
                _selectedCategoryComponent = null;
            }
            if (_jobsMaintainerData != null)
            {
                _jobsMaintainerData.Cleanup();
                _jobsMaintainerData = null;
            }
            if (_addAction != null)
            {
                _addAction.Cleanup();
                _addAction = null;
            }
            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }
            if (_vesselGroupTypes != null)
            {
                _vesselGroupTypes.Clear();
                _vesselGroupTypes = null;
            }
            if (_vesselTypes != null)
            {
                _vesselTypes.Cleanup();
                _vesselTypes = null;
            }
            if (_jobTypeList != null)
            {
                _jobTypeList.Clear();
                _jobTypeList = null;
            }
            if (_jobIntervalTypeList != null)
            {
                _jobIntervalTypeList.Clear();
                _jobIntervalTypeList = null;
            }
            // Goes through the property, so clearing the source list also raises a change
            // notification.
            if (OriginalSourceList != null)
            {
                OriginalSourceList.Cleanup();
                OriginalSourceList = null;
            }

            _addCommand = null;


            base.Cleanup();
        }
    }

   
}
