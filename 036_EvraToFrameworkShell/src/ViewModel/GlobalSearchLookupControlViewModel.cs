/*
 * Supplies the results for a global search lookup. For non-blank text it either filters a locally
 * held menu list or queries the shared data service, then wraps every match in one single-page
 * scroll result. SetSearchMenuList supplies the local list, and Cleanup releases it. The service
 * is called only when the local list is absent or has no item matching the text. Blank text or a
 * null service reply yields an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class GlobalSearchLookupControlViewModel: BaseLookupViewModel<BaseScrollItem<GlobalSearchResponseViewModel>>
    {
        private List<GlobalSearchResponseViewModel> _searchMenuList;
        public GlobalSearchLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<GlobalSearchResponseViewModel>> selectedItemChanged) : base(context, selectedItemChanged, false)
        {
            CanSelectSingleResultByDefault = false;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<GlobalSearchResponseViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                List<Contracts.Custom.Common.GlobalSearchResponse> menuList = null;

                // The local list is used only if at least one item matches; a local list with no
                // match still falls through to the service call.
                if (_searchMenuList != null && _searchMenuList.Any(x => x.HasSearchText(searchText)))
                {
                    // Matches are sorted by MenuName and unwrapped to their Entity, so both
                    // branches produce the same contract list before it is wrapped below.
                    menuList = _searchMenuList.Where(x => x.HasSearchText(searchText)).OrderBy(z => z.MenuName).Select(y => y.Entity).ToList();
                }
                else
                {
                    menuList = await VMService.DataService.SSSharedAPI.GetGlobalSearchDetails(new GlobalSearchDetailsRequest() { SearchText = searchText, IsVesselView = IsVesselView }, token);
                }

                if (menuList != null)
                {
                    // All matches go into one page: for example, 7 matches give TotalPages 1 and
                    // TotalRecords 7. PageNumber is never set, so its default is passed on.
                    var pagedResponse = new PagedResponse<List<BaseScrollItem<GlobalSearchResponseViewModel>>>
                    {
                        Result = new List<BaseScrollItem<GlobalSearchResponseViewModel>>(menuList.Select(m => new BaseScrollItem<GlobalSearchResponseViewModel>(new GlobalSearchResponseViewModel(m, NavigationContext)))),
                        TotalPages = 1,
                        TotalRecords = menuList.Count(),
                        PageSize = 1
                    };
                    return new ScrollResult<List<BaseScrollItem<GlobalSearchResponseViewModel>>>(pagedResponse.Result, pagedResponse.TotalPages, pagedResponse.TotalRecords, pagedResponse.PageSize, pagedResponse.PageNumber);
                }
            }
            // Reached for blank search text and for a null service reply.
            return ScrollResult<List<BaseScrollItem<GlobalSearchResponseViewModel>>>.EmptyResult();
        }

        public void SetSearchMenuList(List<GlobalSearchResponseViewModel> searchMenuList)
        {
            _searchMenuList = searchMenuList;
        }

        public override void Cleanup()
        {
            if(_searchMenuList!= null)
            {
                // SetSearchMenuList stores the caller's list reference, so Clear also empties the
                // list object the caller passed in.
                _searchMenuList.Clear();
                _searchMenuList = null;
            }
            base.Cleanup();
        }
    }
}
