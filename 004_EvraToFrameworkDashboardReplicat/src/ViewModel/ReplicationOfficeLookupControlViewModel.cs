/*
 * Supplies pages of technical offices for a lookup control. Each page request and the typed text
 * go to the replication service, and the offices it returns are wrapped as scroll items along with
 * the service's paging figures. Blank text, a cancelled call or a null response each give an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    /// <summary>
    /// Quick search for a technical office of the replication dashboard: the typed text is searched
    /// through the replication service's technical office list, and the picked office is handed to
    /// the owner.
    /// </summary>
    public class ReplicationOfficeLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<RepCompanyDetail>>
    {
        #region Constructors

        public ReplicationOfficeLookupControlViewModel(INavigationContext navigationContext, Action<BaseScrollItem<RepCompanyDetail>> selectedItemChangedAction)
            : base(navigationContext, selectedItemChangedAction)
        {
        }

        #endregion

        protected override async Task<ScrollResult<List<BaseScrollItem<RepCompanyDetail>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace text returns an empty page without calling the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<RepCompanyDetail>>>.EmptyResult();
            }

            try
            {
                // The finally block releases this busy mark even when the call is cancelled or
                // throws.
                AddIsBusy();
                // The page request and the search text travel together in one request, and the
                // caller's token can cancel the call.
                var response = await VMService.DataService.ReplicationCoreAPI.GetTechnicalOfficeListPaged(new CorePagedRequest<string>(request, searchText), token);
                if (response != null && response.Result != null)
                {
                    var result = response.Result.Select(x => new BaseScrollItem<RepCompanyDetail>(x, NavigationContext)).ToList();
                    // The response's paging figures are passed through unchanged with the wrapped
                    // items.
                    return new ScrollResult<List<BaseScrollItem<RepCompanyDetail>>>(result, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on cancellation, or when the response or its Result is null. Other
            // exceptions still propagate after the busy mark is released.
            return ScrollResult<List<BaseScrollItem<RepCompanyDetail>>>.EmptyResult();
        }
    }
}
