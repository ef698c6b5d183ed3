/*
 * Feeds a scrolling list of defect work-basket rows. The base collection asks GetItems for each
 * page. GetItems sends the stored request, with the page details, to the vessel core API and wraps
 * each returned record in a row view model. The request is supplied once at construction and read
 * on every page fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class DefectWorkOrderSummaryCollection : BaseScrollCollection<DefectWorkBasketResponseViewModel>
    {
        DefectWorkBasketResquest _request;

        public DefectWorkBasketResquest Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        public DefectWorkOrderSummaryCollection(INavigationContext navigationContext, DefectWorkBasketResquest resquest) : base(navigationContext, false)
        {
            SetupDetails(resquest);
        }

        /// <summary>
        /// A cancelled fetch is swallowed and leaves result null, so it ends in an empty page
        /// rather than an exception.
        /// </summary>
        protected override async Task<ScrollResult<List<DefectWorkBasketResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<DefectWorkBasketResponse>> result = null;
            try
            {
                var corePagedRequest = new CorePagedRequest<DefectWorkBasketResquest>(request, Request);
                result = await VMService.DataService.VesselServiceCoreAPI.GetDefectWorkBasket(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // Each row takes VesselId from the current Request, so all rows of one page share
                // the same vessel id.
                var data = result.Result.Select(x => new DefectWorkBasketResponseViewModel(x, NavigationContext, false)
                {
                    VesselId = Request.VesselId
                }).ToList();
                data.ForEach(d => d.InitialisePortCallout());
                // The paging totals come straight from the response, not from the count of rows
                // built here.
                return new ScrollResult<List<DefectWorkBasketResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            // Null responses, null lists and empty lists all end here.
            return ScrollResult<List<DefectWorkBasketResponseViewModel>>.EmptyResult();
        }

        void SetupDetails(DefectWorkBasketResquest request)
        {
            Request = request;
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
