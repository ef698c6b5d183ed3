/*
 * Supplies pages of defects linked to one project to the scroll collection base. GetItems builds a
 * request from the project id and the page request it receives, calls the marine API, and wraps
 * each returned record in a row view model along with the response's paging figures. With no
 * project id, a cancelled call or an empty response, it returns the empty result instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class LinkedDefectListingScrollCollection : BaseScrollCollection<LinkedDefectsByProjectResponseViewModel>
    {
        #region Privates
        private string _projectId;
        #endregion

        public LinkedDefectListingScrollCollection(INavigationContext context, string projectId)
          : base(context, false)
        {
            _projectId = projectId;
        }

        /// <summary>
        /// Uses the design-time navigation context and leaves _projectId null, so GetItems never
        /// calls the service and returns the empty result.
        /// </summary>
        public LinkedDefectListingScrollCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }

        protected override async Task<ScrollResult<List<LinkedDefectsByProjectResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<LinkedDefectsByProjectResponse>> result = null;
            LinkedDefectsByProjectRequest searchRequest = null;
            // A null, empty or whitespace project id leaves searchRequest null, which skips the
            // service call below.
            if (!string.IsNullOrWhiteSpace(_projectId))
                searchRequest = new LinkedDefectsByProjectRequest
                {
                    ProjectId = _projectId,
                    PageRequest = request
                };

            AddIsBusy();
            try
            {
                if (searchRequest != null)
                {
                    // Only cancellation is caught here; any other exception leaves the method
                    // after the finally block has run RemoveIsBusy.
                    result = await VMService.DataService.SSMarineAPI.GetLinkedDefectsByProjectPaged(searchRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new LinkedDefectsByProjectResponseViewModel(x, NavigationContext, true)).ToList();
                return new ScrollResult<List<LinkedDefectsByProjectResponseViewModel>>(data, result.TotalPages,
                    result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<LinkedDefectsByProjectResponseViewModel>>.EmptyResult();
        }
    }
}
