/*
 * Loads a paged side list of maintenance projects for one vessel or fleet-level menu item, and
 * keeps a side filter panel that narrows the list by vessel, search text and project status. A
 * start parameter passed to Refresh(object) records the vessel and builds the side filter, and the
 * filter's apply action later rewrites that same parameter. GetItems turns the shared start
 * parameter, status list and search text into a ProjectListRequest and picks which row to select.
 * After each refresh, category and status names are resolved in one extra lookup call. Saved items
 * and string messages on the navigation context ID set a project id to reselect, then reload the
 * list.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace  EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    /// <summary>
    /// Side list of project rows whose filter state lives in the fields below rather than in the
    /// paged request.
    /// </summary>
    public class ProjectListStartItemsViewModel : SideListViewModel<ProjectListResponseViewModel>
    {
        #region fields
        /// <summary>
        /// Shared by GetItems, the filter actions and ResetFilter; InitialiseFilters gives it a
        /// Fleet-level default when none was passed, so later code can dereference it.
        /// </summary>
        private ProjectListStartParameter _startParameter;
        /// <summary>
        /// Status identifiers sent to the service; null means no status list is sent, and
        /// SetUpStatusFilter never leaves it as an empty list.
        /// </summary>
        private List<string> _statusFilterList;
        /// <summary>
        /// Vessel id and name kept apart from the start parameter so ResetFilter can rebuild the
        /// selected vessel after the filter has changed it.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Project id from a save or message that GetItems tries to reselect when it is present in
        /// the loaded page.
        /// </summary>
        private string _selectedProjectId;
        private string _vesselName;
        private ProjectListSideListFilterViewModel _sideFilter;
        private RelayCommand _clearFilterCommand, _addProjectCommand;
        #endregion
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        public ProjectListSideListFilterViewModel SideFilter
        {
            get { return _sideFilter; }
            set { Set(() => SideFilter, ref _sideFilter, value); }
        }
        public RelayCommand ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand(ClearFilter, CanClearFilter));
            }
        }
        public RelayCommand AddProjectCommand
        {
            get
            {
                return _addProjectCommand ?? (_addProjectCommand = new RelayCommand(AddProject, CanAddProject));
            }
        }        
        #region side list items
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage));
            }
        }
        private void RefreshPage() {
            Refresh();
        }
        #endregion
        public ProjectListStartItemsViewModel() { }
        /// <summary>
        /// Only this constructor subscribes to refresh messages and to the refresh-complete hook;
        /// the other constructors skip both.
        /// </summary>
        public ProjectListStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "")
        {
            // Any string sent on this navigation context's ID is treated as a project id to select
            // once the list is reloaded.
            Messenger.Default.Register<string>(this, this.NavigationContext.ID, RefreshList);
            OnRefreshComplete = OnRefreshComplete + ExecuteOnRefreshComplete;
        }
        public ProjectListStartItemsViewModel(INavigationContext context, string title) : base(context, title) { }
        public ProjectListStartItemsViewModel(INavigationContext context, string title, bool enableFirstResultDefaultSelection) : base(context, title, enableFirstResultDefaultSelection) { }        
        public override void Refresh(object parameter)
        {
            // A parameter of another type becomes null here, and InitialiseFilters then falls back
            // to a Fleet-level filter and start parameter.
            _startParameter = parameter as ProjectListStartParameter;
            if (_startParameter != null && _startParameter.SelectedVessel != null)
            {
                _vesselId = _startParameter.SelectedVessel.Identifier;
                // The backing field is assigned directly, so no property change is raised for
                // VesselName on this path.
                _vesselName = _startParameter.SelectedVessel.DisplayText;
            }
            InitialiseFilters(_startParameter);
            return;
        }
        protected override async Task<ScrollResult<List<ProjectListResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, object parameter, CancellationToken cancellationToken)
        {
            // Without a selected vessel or menu item no request is made and an empty result is
            // returned.
            if (_startParameter != null && _startParameter.SelectedVessel != null)
            {
                var token = GetCurrentCancellationToken();
                var data = new List<ProjectListResponseViewModel>();
                // Starts as a new response rather than null, so after a cancelled call the checks
                // below run against this empty object.
                EvraTo.Framework.Common.Model.Marine.VoyageReporting.NodePagedResponse<List<ProjectListResponse>> res = new EvraTo.Framework.Common.Model.Marine.VoyageReporting.NodePagedResponse<List<ProjectListResponse>>();
                var req = new ProjectListRequest
                {
                    pageNumber = request.PageNumber,
                    pageSize = request.PageSize,
                    statusIds = _statusFilterList
                };
                req.menuType = GetVesselMenuType(_startParameter.SelectedVessel.UserMenuItemType);
                // Exactly one addressing style is used: a blank menu type sends the identifier as
                // vesId; a non-blank one leaves vesId null and sends it as identifier with the
                // menu type.
                req.vesId = string.IsNullOrWhiteSpace(req.menuType) ? _startParameter.SelectedVessel.Identifier : null;
                req.identifier = string.IsNullOrWhiteSpace(req.vesId) ? _startParameter.SelectedVessel.Identifier : null;
                if (SideFilter != null)
                {
                    if (!string.IsNullOrWhiteSpace(SideFilter.SearchText))
                    {
                        req.searchText = SideFilter.SearchText;
                    }
                }
                try
                {
                    // ConfigureAwait(true) resumes on the captured context, so SelectedItem is set
                    // there; a cancellation is swallowed and handled as an empty page.
                    res = await VMService.DataService.VesselAPI.GetProjectListByMenuItem(req, token).ConfigureAwait(true);
                }
                catch (OperationCanceledException) { }
                if (res != null && res.Result != null)
                {
                    if (res.Result != null && res.Result.Any())
                    {
                        res.Result.ForEach(item => data.Add(CreateNew(item)));
                    }
                }
                if (data != null && data.Any())
                {
                    // A pending project id wins if it is in this page; otherwise an existing
                    // selection is kept, and only an empty selection falls back to the first row.
                    if (!string.IsNullOrWhiteSpace(_selectedProjectId) && data.Any(x => x.ProjectId.Equals(_selectedProjectId)))
                    {
                        SelectedItem = data.FirstOrDefault(x => x.ProjectId.Equals(_selectedProjectId));
                    }
                    else if (SelectedItem == null)
                    {
                        SelectedItem = data.FirstOrDefault();
                    }
                    return new ScrollResult<List<ProjectListResponseViewModel>>(data, res.TotalPages, res.TotalRecords, res.PageSize, res.PageNumber);                    
                }
                else
                {
                    // An empty page clears the selection and raises the base selection-changed
                    // handling so dependent views also clear.
                    SelectedItem = null;
                    base.OnSelectedItemChanged();
                }
            }

            return ScrollResult<List<ProjectListResponseViewModel>>.EmptyResult();
            // Each row refreshes this list when it saves, passing through RefreshList, and records
            // this view model's ID as its parent.
            ProjectListResponseViewModel CreateNew(ProjectListResponse item) => new ProjectListResponseViewModel(item, this.NavigationContext) { OnSave = RefreshList, ParentId = this.ID };
        }
        private bool CanClearFilter()
        {
            return true;
        }
        private void ClearFilter()
        {
            ResetFilter();
        }
        /// <summary>
        /// Rebuilds the selected vessel from the saved id and name, keeping the current menu type
        /// or the enum default if none is set. It drops the side filter, and
        /// Refresh(_startParameter) then builds a fresh one through InitialiseFilters.
        /// </summary>
        private void ResetFilter()
        {
            if (_startParameter != null)
            {
                _startParameter.SelectedVessel = new UserMenuItem { Identifier = _vesselId, DisplayText = _vesselName, UserMenuItemType = _startParameter.SelectedVessel != null ? _startParameter.SelectedVessel.UserMenuItemType : default(UserMenuItemType) };
                if (_sideFilter != null)
                {
                    _sideFilter.SearchText = null;
                    _sideFilter = null;
                }

                Refresh(_startParameter);
            };
        }
        private void RefreshList(string parameter) {
            // A null parameter keeps any earlier pending id, so a plain refresh message does not
            // clear the reselection target.
            if (parameter != null && parameter is string)
                _selectedProjectId = parameter;
            Refresh();
        }
        /// <summary>
        /// Starts attribute lookup resolution for the rows now loaded, using the current
        /// cancellation token.
        /// </summary>
        private void ExecuteOnRefreshComplete() {
            AddIsBusy();
            try
            {
                var token = GetCurrentCancellationToken();
                var Task = GetAttributeLookupDetails(token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }        
        /// <summary>
        /// Replaces category and status ids with display names in one service call. For example,
        /// rows with category C1 and statuses S1 and S1 send the distinct ids C1 and S1; a returned
        /// lookup for S1 sets ProjectStatus and SortIndex on both S1 rows.
        /// </summary>
        private async Task GetAttributeLookupDetails(CancellationToken token)
        {

            if (Items != null && Items.Any())
            {
                List<string> mlaIds = new List<string>();
                mlaIds.AddRange(Items.Where(x => !string.IsNullOrWhiteSpace(x.CategoryId)).Select(x => x.CategoryId).Distinct());
                mlaIds.AddRange(Items.Where(x => !string.IsNullOrWhiteSpace(x.ProjectStatusId)).Select(x => x.ProjectStatusId).Distinct());

                MaintenanceAttributeRequest request = new MaintenanceAttributeRequest()
                {
                    MlaIds = new List<string>(mlaIds.Distinct())
                };

                List<MaintenanceAttributeLookup> response = null;
                try
                {
                    response = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, token);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled lookup leaves the rows without names rather than failing the
                    // refresh.
                    return;
                }
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        Items.Where(y => !string.IsNullOrWhiteSpace(y.CategoryId)).Where(y => y.CategoryId.Equals(x.AttributeId)).ForEach(y => y.CategoryName = x.AttributeName) ;
                        // A status lookup without a sort order gives the row a SortIndex of 0.
                        Items.Where(y => !string.IsNullOrWhiteSpace(y.ProjectStatusId)).Where(y => y.ProjectStatusId.Equals(x.AttributeId)).ForEach(y => { y.ProjectStatus = x.AttributeName; y.SortIndex = x.SortOrder.GetValueOrDefault(); });
                    });
                    Items.OrderBy(x => x.SortIndex);
                }
            }
        }

        #region Filter
        private void InitialiseFilters(ProjectListStartParameter startParameter)
        {
            // A filter is rebuilt whenever a start parameter is given, even if one exists; with no
            // parameter, an existing filter is kept untouched.
            if (SideFilter == null || startParameter != null)
            {
                if (startParameter != null && startParameter.SelectedVessel != null)
                {
                    // The filter gets its own copy of the selected vessel, so filter edits do not
                    // change the start parameter until the apply action copies them back.
                    SideFilter = new ProjectListSideListFilterViewModel(NavigationContext)
                    {
                        SelectedMenuItem = new UserMenuItem { Identifier = startParameter.SelectedVessel.Identifier, DisplayText = startParameter.SelectedVessel.DisplayText, UserMenuItemType = startParameter.SelectedVessel.UserMenuItemType }
                    }; 
                }                  
                else
                {
                    SideFilter = new ProjectListSideListFilterViewModel(NavigationContext)
                    {
                        SelectedMenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Fleet }
                    };
                }
                if (_startParameter == null)
                {
                    _startParameter = new ProjectListStartParameter()
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.Fleet
                        }
                    };
                }
                // Each rebuilt filter gets its own subscription; the apply action writes back into
                // the shared start parameter.
                SideFilter.ApplyFilterAction += delegate {
                    ApplySideFilterAction();
                };
                SetUpStatusFilter();
                Refresh(); 
                RaiseCommandChange();
            }

        }

        /// <summary>
        /// A vessel-type choice in the Vessels menu takes priority. It uses the vessel lookup's
        /// selection if there is one, labelled as vessel name and accounting company id. Otherwise
        /// it uses the menu entry when its identifier is not blank. Any other choice copies
        /// SelectedMenuItem without updating VesselName.
        /// </summary>
        private void ApplySideFilterAction()
        {
            if (SideFilter != null)
            {
                if (SideFilter.Vessels != null && SideFilter.Vessels.SelectedItem != null && SideFilter.Vessels.SelectedItem.Entity != null && SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Vessel))
                {
                    // The vessel picker is closed as soon as a vessel-type choice is applied.
                    SideFilter.IsVesselsOpen = false;
                    if (SideFilter.VesselLookup.SelectedItem != null)
                    {
                        _startParameter.SelectedVessel = new UserMenuItem { DisplayText = $"{SideFilter.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilter.VesselLookup.SelectedItem.Entity.AccountingCompanyId}", Identifier = SideFilter.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                        _vesselId = SideFilter.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(SideFilter.Vessels.SelectedItem.Entity.Identifier))
                        {
                            _startParameter.SelectedVessel = SideFilter.Vessels.SelectedItem.Entity;
                            _vesselId = _startParameter.SelectedVessel.Identifier;
                        }
                    }
                    VesselName = _startParameter.SelectedVessel.DisplayText;
                }
                else if (SideFilter.SelectedMenuItem != null)
                {
                    _startParameter.SelectedVessel = SideFilter.SelectedMenuItem;
                    _vesselId = _startParameter.SelectedVessel.Identifier != null ? _startParameter.SelectedVessel.Identifier : null;
                }
                SetUpStatusFilter();
                Refresh();
                RaiseCommandChange();
            }
        }
        /// <summary>
        /// Requires SideFilter to be set. The first multi-select menu decides the statuses. With
        /// four statuses and two checked, only those two ids are sent. With all four or none
        /// checked, all four ids are sent. With no multi-select menu the list becomes null, and
        /// with no filters the previous list is kept.
        /// </summary>
        private void SetUpStatusFilter()
        {
            if (SideFilter.Filters != null && SideFilter.Filters.Any())
            {
                _statusFilterList = null;
                var multiSelectionMenu = SideFilter.Filters.Where(x => x is MenuItemMultiSelection).FirstOrDefault() as MenuItemMultiSelection;
                if (multiSelectionMenu != null && multiSelectionMenu.Items != null && multiSelectionMenu.Items.Any())
                {
                    if (!(multiSelectionMenu.Items.Count() == multiSelectionMenu.Items.Where(x => x.IsChecked).Count()))
                    {
                        _statusFilterList = multiSelectionMenu.Items.Where(x => x.IsChecked).Select(y => ((y as MenuItemCheckbox<Lookup>).Entity).Identifier).ToList();
                    }
                    if (_statusFilterList == null || !_statusFilterList.Any())
                    {
                        _statusFilterList = multiSelectionMenu.Items.Select(y => ((y as MenuItemCheckbox<Lookup>).Entity).Identifier).ToList();
                    }
                }
            }
        }

        private void RaiseCommandChange()
        {
            // Skipped until the command has been requested, so raising the change never creates
            // the command early.
            if (_clearFilterCommand != null)
            {
                ClearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        /// <summary>
        /// Turns the menu item type into the menu type string the project service expects; a blank
        /// result switches GetItems to vessel-id addressing.
        /// </summary>
        private string GetVesselMenuType(UserMenuItemType type)
        {
            var selectedUserMenu = SharedFunctions.GetSelectedUserMenuType(type);
            return selectedUserMenu;
        }
        private bool CanAddProject()
        {
            return true;
        }
        public override void Cleanup()
        {
            // The side filter is cleaned up and released before base cleanup runs.
            if (SideFilter != null)
            {
                SideFilter.Cleanup();
                SideFilter = null;
            }
            base.Cleanup();
        }
        /// <summary>
        /// Opens the add-project dialog with this view model's ID as parent, the same ParentId the
        /// rows carry.
        /// </summary>
        private void AddProject()
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
            {
                ParentId = this.ID
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddProjectDialogView(NavigationContext, parameter);
        }
    }
}
