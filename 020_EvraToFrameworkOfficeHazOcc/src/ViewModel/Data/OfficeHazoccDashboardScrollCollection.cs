/*
 * Pages through incident report previews for the office dashboard, using a stored preview request
 * as the filter. The request comes either from the first constructor, which also starts a refresh
 * at once, or later through SetParameters. GetItems pairs it with each page request, and when the
 * last page arrives it picks a default selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using OfficeHazOccPreviewResponse = EvraTo.DataServices.Shared.Contracts.OfficeHazOccPreviewResponse;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeHazoccDashboardScrollCollection : BaseScrollCollection<OfficeHazOccPreviewResponseViewModel>
    {
        private OfficeHazOccPreviewRequest _request;

        /// <summary>
        /// Stores the filter before calling Refresh, because GetItems reads _request.
        /// </summary>
        public OfficeHazoccDashboardScrollCollection(INavigationContext context, OfficeHazOccPreviewRequest req)
            : base(context)
        {
            AutoPage = true;
            _request = req;

            Refresh();
        }

        /// <summary>
        /// Leaves _request null until SetParameters supplies one.
        /// </summary>
        public OfficeHazoccDashboardScrollCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            AutoPage = true;
        }

        /// <summary>
        /// Cancellation is swallowed, but other service errors propagate, and no busy counter is
        /// used here. An empty or missing page gives EmptyResult. On the last page, e.g. PageNumber
        /// 3 of TotalPages 3, SelectedItem becomes the first item already in the collection, or the
        /// first row of this page if the collection is empty.
        /// </summary>
        protected async override Task<ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OfficeHazOccPreviewResponse>> response = null;
            try
            {
                response = await VMService.DataService.VesselHazoccService.GetOfficeHazOccReports(new CorePagedRequest<OfficeHazOccPreviewRequest>(request, _request), token);
            }
            catch (OperationCanceledException) { }
            if (response != null && response.Result != null && response.Result.Any())
            {
                var data = response.Result.Select(x => new OfficeHazOccPreviewResponseViewModel(x, NavigationContext)).ToList();

                if (response.TotalPages == response.PageNumber && data != null)
                {
                    SelectedItem = Items != null && Items.Any() ? Items.FirstOrDefault() : data.FirstOrDefault();
                }
                return new ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Replaces the filter only; it does not start a reload.
        /// </summary>
        public void SetParameters(OfficeHazOccPreviewRequest request)
        {
            _request = request;
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            base.Cleanup();
        }
    }
}
