using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using LookupViewModel = EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a project code: the typed text is searched by description through the
    /// purchasing service, and the picked project is handed to the owner.
    /// </summary>
    public class ProjectLookupControlViewModel : BaseLookupViewModel<LookupViewModel>
    {
        public ProjectLookupControlViewModel(INavigationContext context, Action<LookupViewModel> selectedItemChanged = null)
            : base(context, selectedItemChanged)
        {
        }

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<LookupViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var projects = await VMService.DataService.PurchasingDataserviceAPI.SearchProjectsByDescription(new SearchProjectsByDescriptionRequest { ProjectDescription = searchText }, token);
                if (projects != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = projects.Select(x => new LookupViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<LookupViewModel>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
    }
}
