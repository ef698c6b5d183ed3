/*
 * Pages audit log detail rows from the PMS library data service into view models. The request
 * given at construction is reused for every page: each fetch writes the current page into it,
 * calls the service and wraps each returned item with the navigation context. A missing request, a
 * cancelled call or a null response yields an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PmsLibraryAuditLogDetailScrollCollection : BaseScrollCollection<PmsLibraryAuditLogDetailResponseViewModel>
    {
        /// <summary>
        /// Shared across pages and changed by GetItems; the design constructor leaves it null, and
        /// then nothing is fetched.
        /// </summary>
        private PmsLibraryAuditLogDetailRequest _request;
        public PmsLibraryAuditLogDetailScrollCollection(INavigationContext navigationContext, PmsLibraryAuditLogDetailRequest request)
       : base(navigationContext)
        {
            AutoPage = true;
            _request = request;
        }

        public PmsLibraryAuditLogDetailScrollCollection()
           : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

            }
        }
        protected override async Task<ScrollResult<List<PmsLibraryAuditLogDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<PmsLibraryAuditLogDetailResponse>> result = null;
            try
            {
                if (_request != null)
                {
                    // The same request object is updated in place before each call, so it carries
                    // the page being fetched.
                    _request.PageRequest = request;
                    result = await VMService.DataService.PMSLibraryService.GetPmsLibraryAuditLogDetail(_request, token);
                }

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs after success, cancellation or any other exception, so the busy state is
                // cleared even when a failure propagates.
                RemoveIsBusy();
            }

        // Cancellation, a null request or a null response all reach here with nothing to map, so
        // an empty result is returned instead.
        if (result != null && result.Result != null)
        {
            var data = result.Result.Select(x => new PmsLibraryAuditLogDetailResponseViewModel(x,NavigationContext)).ToList();

            return new ScrollResult<List<PmsLibraryAuditLogDetailResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
        }
        return ScrollResult<List<PmsLibraryAuditLogDetailResponseViewModel>>.EmptyResult();
       }
    }
}
