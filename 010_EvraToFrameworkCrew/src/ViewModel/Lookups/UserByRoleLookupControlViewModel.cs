/*
 * Supplies a searchable, paged lookup of users who hold one of five security roles. GetItems
 * builds an appraiser user search request from the typed text and the role list, calls the crewing
 * data service and wraps each returned lookup in a scroll item. A non-null selection is passed to
 * the callback given at construction, and Cleanup drops that callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Lookups
{
    public class UserByRoleLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        private Action<BaseScrollItem<Lookup>> _selectionAction;

        public UserByRoleLookupControlViewModel(Common.Services.INavigationContext navigationContext, Action<BaseScrollItem<Lookup>> selectionAction)
        {
            _selectionAction = selectionAction;
            AllowSearch = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            var searchRequest = new AppraiserUserSearchRequest();
            // Non-blank text is sent as both FirstName and LastName; blank text leaves both unset,
            // so only the role filter applies.
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                searchRequest.FirstName = searchText;
                searchRequest.LastName = searchText;
            }

            // The role list is rebuilt on every page request from the keys EnumsHelper gives for
            // the five roles, so every request carries the same fixed set.
            searchRequest.RoleList = new List<string>();
            searchRequest.RoleList.Add(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.Expert));
            searchRequest.RoleList.Add(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.HumanResource));
            searchRequest.RoleList.Add(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.HeadOffice));
            searchRequest.RoleList.Add(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.Administrator));
            searchRequest.RoleList.Add(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.HQCrewing));

            PagedResponse<List<Lookup>> response = await VMService.DataService.CrewingDataserviceAPI.SearchUserByRoles(
                   new CorePagedRequest<AppraiserUserSearchRequest>(request, searchRequest), token);

            // A null result list gives the empty result; otherwise the paging numbers come
            // straight from the response.
            if (response.Result != null)
            {
                List<BaseScrollItem<Lookup>> vms = response.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList();
                return new ScrollResult<List<BaseScrollItem<Lookup>>>(vms, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Only a non-null selection reaches the callback; clearing the selection goes straight
            // to the base handler.
            if (_selectedItem != null)
            {
                _selectionAction(SelectedItem);
            }
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            _selectionAction = null;
            base.Cleanup();
        }
    }
}
