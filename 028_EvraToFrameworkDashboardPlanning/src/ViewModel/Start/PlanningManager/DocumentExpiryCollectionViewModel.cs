/*
 * Fetches crew document expiry details page by page from the crewing data service and turns each
 * row into a numbered view model for a scrolling list. The base collection calls GetItems for each
 * page, with AutoPage enabled. ExpiryRequest is the filter wrapped into every paged request, so
 * callers set its fields before loading. Cancelled calls, a null filter and empty pages all give
 * an empty page with zero totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class DocumentExpiryCollectionViewModel : BaseScrollCollection<DocumentExpiryDetailsViewModel>
    {
        public DocumentExpiryRequest ExpiryRequest { get; set; }
        public DocumentExpiryCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            // AutoPage is switched on in the constructor, and ExpiryRequest starts as a new, empty
            // filter.
            base.AutoPage = true;
            ExpiryRequest = new DocumentExpiryRequest();
        }

        /// <summary>
        /// Fetch documents from backend
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        protected async override Task<ScrollResult<List<DocumentExpiryDetailsViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (ExpiryRequest != null)
            {
                // A page size of zero is replaced with 1000 before the request is built, so the
                // backend always gets a positive size.
                request.PageSize = request.PageSize == 0 ? 1000 : request.PageSize;

                EvraTo.Framework.Common.Model.Common.CorePagedRequest<DocumentExpiryRequest> pagedRequest = new EvraTo.Framework.Common.Model.Common.CorePagedRequest<DocumentExpiryRequest>(request, ExpiryRequest);

                DataServices.Shared.PagedResponse<List<DocumentExpiryDetails>> data = null;
                try
                {
                    this.AddIsBusy();
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentExpiryDetailsPaged(pagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if ((data != null) && (data.Result != null) && data.Result.Any())
                {
                    // Numbering continues across pages. For example, page 3 with a page size of 50
                    // starts at (3 - 1) * 50 + 1 = 101, and count++ gives 102, 103 and so on to
                    // the following rows.
                    int? count = ((data.PageNumber - 1) * data.PageSize) + 1;

                    List<DocumentExpiryDetailsViewModel> items = data.Result.Select(x => new DocumentExpiryDetailsViewModel(x, NavigationContext, false) { SerialNumber = (int)count++ }).ToList();
                    return new ScrollResult<List<DocumentExpiryDetailsViewModel>>(items, data.TotalPages, data.TotalRecords , data.PageSize, data.PageNumber);
                }
            }
            // Reached when the filter is null, the call was cancelled, or no rows came back. The
            // page size and number are echoed from the request.
            return new ScrollResult<List<DocumentExpiryDetailsViewModel>>(new List<DocumentExpiryDetailsViewModel>(),0,0, request.PageSize, request.PageNumber);

        }

        #region TelerikMethods
        /// <summary>
        /// Common methods for clean up
        /// </summary>
        public override void Cleanup()
        {
            // With the filter nulled, any later GetItems call returns an empty page.
            if (ExpiryRequest != null)
            {
                ExpiryRequest = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
