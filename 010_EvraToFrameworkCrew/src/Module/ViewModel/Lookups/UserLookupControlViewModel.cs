/*
 * Backs an inline user picker for crew screens. It turns the filter settings it was built with
 * into a CrewUserSearchRequest. That one request feeds both the paged searches against the crewing
 * data service and the opening of the full user lookup view. Every constructor chains into the
 * ten-argument one, which stores the department, role, responsibility and control filters that
 * later requests read. A selection can come from the paged results, from the lookup view's
 * callback, or from loading a user by id; the last two wrap the user in a BaseScrollItem and
 * assign it to SelectedItem.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows;
using Telerik.Windows.Controls.TransitionEffects;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.Module.ViewModel.Lookups
{
    public class UserLookupControlViewModel: BaseLookupViewModel<BaseScrollItem<UserSearchResponse>>
    {
        /// <summary>
        /// Copied into IsFilterThirdPartyUser of each search request.
        /// </summary>
        private bool _isFilterTpa = false;
        private string _searchText;
        /// <summary>
        /// Never null after construction. When the caller passes a list, this holds that same
        /// instance, so the department added in the constructor and the Clear in Cleanup both
        /// change the caller's list.
        /// </summary>
        private readonly List<UserDepartmentViewModel> _departmentList;
        /// <summary>
        /// When set, searches send only this department as DepartmentList, and the department
        /// choice is switched off.
        /// </summary>
        private readonly UserDepartmentViewModel _selectedDepartment;
        /// <summary>
        /// Kept as null rather than empty so requests send no role filter.
        /// </summary>
        private List<UserSecurityRole> _userRoles = null;
        private bool _canSelectDepartment;

        /// <summary>
        /// Null or empty means requests carry no responsibility type filter.
        /// </summary>
        private List<VesselResponsibilityType> _responsibilityTypes = null;
        private List<Guid> _controlIds = null;
        private bool _filterPrimaryRoleOnly = false;
        public string SearchText
        {
            get => _searchText;
            set => Set(() => SearchText, ref _searchText, value);
        }
        public bool CanSelectDepartment
        {
            get => _canSelectDepartment;
            set => Set(() => CanSelectDepartment, ref _canSelectDepartment, value);
        }

        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment, List<UserSecurityRole> userRoles,  Action<BaseScrollItem<UserSearchResponse>> selectionAction, bool enableFirstResultDefaultSelection, bool isFilterTpa, List<VesselResponsibilityType> responsibilityType, List<Guid> controlIds, bool filterPrimaryRoleOnly) : base(context, selectionAction,enableFirstResultDefaultSelection)
        {
            AllowLookup = true;
            _isFilterTpa = isFilterTpa;
            // A missing department list becomes empty. If a preselected department is given, it
            // then becomes the only entry; for example, a null list with department A gives [A]
            // for both request lists.
            _departmentList = departmentList ?? new List<UserDepartmentViewModel>();
            if(selectedDepartment != null && !_departmentList.Any())
            {
                _departmentList.Add(selectedDepartment);
            }
            _selectedDepartment = selectedDepartment;
            // Departments can be picked only when none was preselected.
            CanSelectDepartment = selectedDepartment == null;
            // An empty role list is stored as null, matching what CreateSearchRequest sends.
            _userRoles = (userRoles != null && userRoles.Any()) ? userRoles : null;
            _responsibilityTypes = responsibilityType;
            _controlIds = controlIds;
            _filterPrimaryRoleOnly = filterPrimaryRoleOnly;
        }

        /// <summary>
        /// These overloads fill the arguments they lack with defaults: no responsibility types, no
        /// control ids, and the primary-role filter and first-result selection off where not given.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment, List<UserSecurityRole> userRoles, Action<BaseScrollItem<UserSearchResponse>> selectionAction, bool enableFirstResultDefaultSelection, bool isFilterTpa, List<Guid> controlIds) : this(context, departmentList, selectedDepartment, userRoles, selectionAction, enableFirstResultDefaultSelection, isFilterTpa, null, controlIds, false)
        {
            
        }
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment,  List<UserSecurityRole> userRoles,  Action<BaseScrollItem<UserSearchResponse>> selectionAction, bool enableFirstResultDefaultSelection, bool isFilterTpa, bool filterPrimaryRoleOnly) : this(context, departmentList, selectedDepartment, userRoles, selectionAction, enableFirstResultDefaultSelection, isFilterTpa, null, null, filterPrimaryRoleOnly)
        {
            
        }
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment,  Action<BaseScrollItem<UserSearchResponse>> selectionAction, bool isFilterTpa) : this(context, departmentList, selectedDepartment, null, selectionAction, false, isFilterTpa, null, null, false)
        {
            
        }
        /// <summary>
        /// Takes the selected department before the department list, the reverse of the other
        /// overloads. Third-party filtering is off.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, UserDepartmentViewModel selectedDepartment, List<UserDepartmentViewModel> departmentList,  List<UserSecurityRole> userRoles,  Action<BaseScrollItem<UserSearchResponse>> selectionAction) : this(context, departmentList, selectedDepartment, userRoles, selectionAction, false, false, null, null, false)
        {
            
        }
        public UserLookupControlViewModel(INavigationContext context, UserDepartmentViewModel selectedDepartment, List<UserDepartmentViewModel> departmentList,  List<UserSecurityRole> userRoles,  Action<BaseScrollItem<UserSearchResponse>> selectionAction, List<VesselResponsibilityType> responsibilityType) : this(context, departmentList, selectedDepartment, userRoles, selectionAction, false, false, responsibilityType, null, false)
        {
            
        }

        /// <summary>
        /// Users of the given departments, no selection callback.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList) : this(context, departmentList, null, null, null, false, false, null, null, false)
        {
        }

        /// <summary>
        /// Builds the request from the search text and wraps it with the paging request for the
        /// crewing service. Each row is wrapped as a scroll item and the service's paging figures
        /// are returned with it. A null response or zero rows gives EmptyResult instead.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<UserSearchResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            CrewUserSearchRequest userSearchRequest = this.CreateSearchRequest(searchText);

            var data = await this.VMService.DataService.CrewingDataserviceAPI.SearchCrewUsersPaged(new CorePagedRequest<CrewUserSearchRequest>(request, userSearchRequest), token);

            if (data != null && data.Result != null && data.Result.Any())
            {
                List<BaseScrollItem<UserSearchResponse>> result = data.Result.Select(x => new BaseScrollItem<UserSearchResponse>(x)).ToList();
                return new ScrollResult<List<BaseScrollItem<UserSearchResponse>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            return ScrollResult<List<BaseScrollItem<UserSearchResponse>>>.EmptyResult();
        }

        /// <summary>
        /// Opens the full lookup view only when the base CanLookup allows it. It passes the same
        /// request built from the current text, plus SelectedItemChanged, so a pick made there
        /// comes back here.
        /// </summary>
        protected override void Lookup()
        {
            if (this.CanLookup())
            {
                var userSearchRequest = this.CreateSearchRequest(CurrentTextSearch);
                VMService.ModuleNavigationService.Crew.CrewingNavigateUserLookupView(NavigationContext, userSearchRequest, SelectedItemChanged);
            }
        }

        /// <summary>
        /// Whitespace-only text becomes an empty UserName. With departments [A,B] and A
        /// preselected, DepartmentList is [A] and DepartmentListInternal is [A,B]; with nothing
        /// preselected, both are [A,B]. RoleIdentifiers stays null unless the role-id constructor
        /// received roles.
        /// </summary>
        private CrewUserSearchRequest CreateSearchRequest(string searchText)
        {
            return new CrewUserSearchRequest
            {
                UserName = !string.IsNullOrWhiteSpace(searchText) ? searchText : "",
                DepartmentList = null != _selectedDepartment? new List<Departments> { _selectedDepartment.Entity} : _departmentList.Select(x => x.Entity).ToList(),
                DepartmentListInternal = _departmentList.Select(x => x.Entity).ToList(),
                IsFilterThirdPartyUser = _isFilterTpa,
                RoleList = _userRoles != null && _userRoles.Any() ? _userRoles : null,
                ResponsibilityTypeList = (_responsibilityTypes != null && _responsibilityTypes.Any()) ? _responsibilityTypes : null,
                ControlIds = _controlIds,
                FilterPrimaryRoleOnly = _filterPrimaryRoleOnly,
                RoleIdentifiers = _roleIds
            };
        }

        /// <summary>
        /// Loads a single user through the shared API with the current cancellation token. A null
        /// result leaves SelectedItem unchanged. Unlike the other paths, the NavigationContext is
        /// passed into the wrapper.
        /// </summary>
        public async Task UpdateSelectionFromId(string userId)
        {
            var user = await this.VMService.DataService.SSSharedAPI.GetUserSearchResponseById(userId, GetCurrentCancellationToken());
            if(user != null)
            {
                SelectedItem = new BaseScrollItem<UserSearchResponse>(user, NavigationContext);
            }
        }

        /// <summary>
        /// The callback receives an object. Anything that is not a UserSearchResponse, null
        /// included, is ignored and the current selection stays.
        /// </summary>
        private void SelectedItemChanged(object selectedItem)
        {
            if (selectedItem is UserSearchResponse userSearchResponse)
            {
                SelectedItem = new BaseScrollItem<UserSearchResponse>(userSearchResponse);
            }
        }
        /// <summary>
        /// Empties the department list in place, cleans up the preselected department, and clears
        /// and drops the role and responsibility lists. Control ids and role ids are left as they
        /// are.
        /// </summary>
        public override void Cleanup()
        {
            if (_departmentList != null)
            {
                _departmentList.Clear();
            }

            if(_selectedDepartment != null)
            {
                _selectedDepartment.Cleanup();
            }

            if(_userRoles != null)
            {
                _userRoles.Clear();
                _userRoles = null;
            }

            if (_responsibilityTypes != null)
            {
                _responsibilityTypes.Clear();
                _responsibilityTypes = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// String forms of the role Guids. Null unless the role-id constructor got a list.
        /// </summary>
        private List<string> _roleIds;

        /// <summary>
        /// Whether the view lets the user pick more than one user.
        /// </summary>
        public bool AllowMultipleSelect { get; private set; }

        /// <summary>
        /// roles: only users holding one of these role ids; allowMultipleSelect: the view lets the
        /// user pick more than one user.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment = null, List<UserSecurityRole> userRoles = null, Action<BaseScrollItem<UserSearchResponse>> selectionAction = null, List<Guid> roles = null, bool allowMultipleSelect = false) : this(context, departmentList, selectedDepartment, userRoles, selectionAction, false, false, null, null, false)
        {
            // Runs after the chained constructor has finished. CreateSearchRequest reads the field
            // only when a search or lookup starts, so every later request includes these ids in
            // Guid.ToString's default format.
            _roleIds = roles?.Select(x => x.ToString()).ToList();
            AllowMultipleSelect = allowMultipleSelect;
        }
    }
}
