namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Crew;

    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The crew list paged collection view model.
    /// </summary>
    public class CrewListPagedCollectionViewModel : BaseScrollCollection<CrewListDetailViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewListPagedCollectionViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">
        /// The navigation context.
        /// </param>
        /// <param name="request">
        /// The crew list request.
        /// </param>
        public CrewListPagedCollectionViewModel(INavigationContext navigationContext, CrewListRequest request) : base(navigationContext, false)
        {
            // AutoPage is set so the base collection requests further pages by itself.
            this.CrewListRequestObj = request;
            this.AutoPage = true;
        }
       
        /// <summary>
        /// Gets the crew request.
        /// </summary>
        public CrewListRequest CrewListRequestObj { get; set; }

        /// <summary>
        /// property to capture the filter selection based on crew status - is (In) Crew check box
        /// </summary>
        public Action OnIsCrewChangedAction { get; set; }

        /// <summary>
        /// The get items.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        protected override async Task<ScrollResult<List<CrewListDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Busy is raised for every page request and lowered in finally, whatever the outcome.
            PagedResponse<List<CrewListDetail>> result = null;
            this.AddIsBusy();
            try
            {
                // Without a request or a non-blank VesselId the service is not called and an empty
                // result comes back. A cancelled call also falls through to the empty result.
                if (this.CrewListRequestObj != null && !string.IsNullOrWhiteSpace(this.CrewListRequestObj.VesselId))
                {
                    result = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewListPaged(new CorePagedRequest<CrewListRequest>(request, this.CrewListRequestObj), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // Paging figures are copied from the response unchanged. For example, 45 records
                // with a page size of 20 give 3 total pages, as the service reports them.
                return new ScrollResult<List<CrewListDetailViewModel>>(
                    result.Result.Select(x => new CrewListDetailViewModel(x, this.NavigationContext, this.OnIsCrewChangedAction)).ToList(),
                    totalPages: result.TotalPages,
                    totalRecords: result.TotalRecords,
                    pageSize: result.PageSize,
                    pageNumber: result.PageNumber
                );
            }

            return ScrollResult<List<CrewListDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Each subscriber is removed from the multicast delegate in turn, and the property is
            // then cleared so nothing remains attached to the rows.
            if (this.OnIsCrewChangedAction != null)
            {
                foreach (var d in this.OnIsCrewChangedAction.GetInvocationList())
                {
                    this.OnIsCrewChangedAction = (Action)Delegate.Remove(this.OnIsCrewChangedAction, d);
                }

                this.OnIsCrewChangedAction = null;
            }

            base.Cleanup();
        }
    }
}
