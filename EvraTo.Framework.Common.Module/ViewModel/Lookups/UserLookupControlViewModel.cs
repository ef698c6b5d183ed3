/*
 * Searches users by name, page by page, through the crewing service's SearchCrewUsersPaged. Each
 * request is narrowed by departments, department ids, roles, and the third-party and seafarer
 * flags. The public constructors all chain into one private constructor that sets up the
 * department list and the role list. The owner can later change roles and department ids with
 * SetUserRoleList and SetDepartmentLookupProperties, and the next request picks these up through
 * CreateSearchRequest. UpdateSelectionFromId sets the selection from a stored user id, and Cleanup
 * empties the filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a user: the typed text is searched page by page through the crewing
    /// service's user search, narrowed to the given departments and roles, and the picked user is
    /// handed to the owner.
    /// </summary>
    public class UserLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<UserSearchResponse>>
    {
        /// <summary>
        /// Never null after construction; it holds only the selected department when no list was
        /// given.
        /// </summary>
        private readonly List<UserDepartmentViewModel> _departmentList;
        /// <summary>
        /// When set, this department replaces _departmentList in every request.
        /// </summary>
        private readonly UserDepartmentViewModel _selectedDepartment;
        private readonly bool _isFilterTpa;
        /// <summary>
        /// Null rather than empty when no role filter applies.
        /// </summary>
        private List<UserSecurityRole> _userRoles;
        /// <summary>
        /// Identifiers from SetDepartmentLookupProperties; null means no id filter.
        /// </summary>
        private List<string> _departmentIds;
        private string _searchText;
        private bool _canSelectDepartment;
        private bool _showSeafarerUserOnly;

        /// <summary>
        /// departmentList: the departments whose users are searched (all when empty);
        /// selectedDepartment: one department the search is fixed to; isFilterTpa: leaves out
        /// third party users.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, UserDepartmentViewModel selectedDepartment,
            Action<BaseScrollItem<UserSearchResponse>> selectedItemChanged, bool isFilterTpa = false)
            : this(context, selectedDepartment, departmentList, null, selectedItemChanged, isFilterTpa)
        {
        }

        /// <summary>
        /// showSeafarerUserOnly: only seafarer users of the departments are searched.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, List<UserDepartmentViewModel> departmentList, bool showSeafarerUserOnly)
            : this(context, null, departmentList, null, null, false)
        {
            // Set after the chained constructor, which passes no selected department, so
            // CanSelectDepartment is true for this lookup.
            _showSeafarerUserOnly = showSeafarerUserOnly;
        }

        /// <summary>
        /// userRoles: only users holding one of these roles.
        /// </summary>
        public UserLookupControlViewModel(INavigationContext context, UserDepartmentViewModel selectedDepartment, List<UserDepartmentViewModel> departmentList,
            List<UserSecurityRole> userRoles, Action<BaseScrollItem<UserSearchResponse>> selectedItemChanged)
            : this(context, selectedDepartment, departmentList, userRoles, selectedItemChanged, false)
        {
        }

        private UserLookupControlViewModel(INavigationContext context, UserDepartmentViewModel selectedDepartment, List<UserDepartmentViewModel> departmentList,
            List<UserSecurityRole> userRoles, Action<BaseScrollItem<UserSearchResponse>> selectedItemChanged, bool isFilterTpa)
            : base(context, selectedItemChanged)
        {
            _departmentList = departmentList ?? new List<UserDepartmentViewModel>();
            // Adds the selected department only when the list is empty: a null list and department
            // X give a list holding just X.
            if (selectedDepartment != null && !_departmentList.Any())
            {
                _departmentList.Add(selectedDepartment);
            }

            _selectedDepartment = selectedDepartment;
            _isFilterTpa = isFilterTpa;
            // Choosing a department is allowed only when the caller fixed no department.
            CanSelectDepartment = selectedDepartment == null;
            SetUserRoleList(userRoles);
        }

        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        public bool CanSelectDepartment
        {
            get { return _canSelectDepartment; }
            set { Set(() => CanSelectDepartment, ref _canSelectDepartment, value); }
        }

        /// <summary>
        /// Only users holding one of these roles are searched; none searches all.
        /// </summary>
        public void SetUserRoleList(List<UserSecurityRole> userRoles)
        {
            // An empty list is stored as null, so the request's RoleList is null rather than an
            // empty list.
            _userRoles = userRoles != null && userRoles.Any() ? userRoles : null;
        }

        /// <summary>
        /// Only users of these departments (their identifiers) are searched.
        /// </summary>
        public void SetDepartmentLookupProperties(List<Lookup> departments)
        {
            // Keeps only each lookup's Identifier; null or empty input resets the filter to null.
            _departmentIds = departments != null && departments.Any()
                ? departments.Select(x => x.Identifier).ToList()
                : null;
        }

        private CrewUserSearchRequest CreateSearchRequest(string searchText)
        {
            return new CrewUserSearchRequest
            {
                UserName = !string.IsNullOrWhiteSpace(searchText) ? searchText : string.Empty,
                DepartmentList = _selectedDepartment != null
                    ? new List<Departments> { _selectedDepartment.Entity }
                    : _departmentList.Select(x => x.Entity).ToList(),
                DepartmentIds = _departmentIds,
                IsFilterThirdPartyUser = _isFilterTpa,
                ShowSeafarerUserOnly = _showSeafarerUserOnly,
                RoleList = _userRoles
            };
        }

        /// <summary>
        /// Unlike the other lookups here, this method still calls the service for blank text,
        /// sending an empty user name.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<UserSearchResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                AddIsBusy();
                var data = await VMService.DataService.CrewingDataserviceAPI.SearchCrewUsersPaged(
                    new CorePagedRequest<CrewUserSearchRequest>(request, CreateSearchRequest(searchText)), token);

                // An empty Result list is treated like a missing one and gives the empty result.
                if (data != null && data.Result != null && data.Result.Any())
                {
                    var result = data.Result.Select(x => new BaseScrollItem<UserSearchResponse>(x)).ToList();
                    return new ScrollResult<List<BaseScrollItem<UserSearchResponse>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every exit, so the busy marker is removed even when the service throws.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<UserSearchResponse>>>.EmptyResult();
        }

        /// <summary>
        /// Selects the user with this id, read from the shared service; an unknown id leaves the
        /// selection as it is, no id clears it.
        /// </summary>
        public async Task UpdateSelectionFromId(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                SelectedItem = null;
                return;
            }

            try
            {
                // The token comes from the base for the current operation; a cancelled read is
                // swallowed and leaves the selection unchanged.
                var user = await VMService.DataService.SSSharedAPI.GetUserSearchResponseById(userId, GetCurrentCancellationToken());
                if (user != null)
                {
                    // Wrapped together with the navigation context, unlike the search results
                    // built in GetItems.
                    SelectedItem = new BaseScrollItem<UserSearchResponse>(user, NavigationContext);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        public override void Cleanup()
        {
            // Empties the department list and drops the role and id filters before the base
            // cleanup runs.
            _departmentList.Clear();
            _userRoles = null;
            _departmentIds = null;
            base.Cleanup();
        }
    }
}
