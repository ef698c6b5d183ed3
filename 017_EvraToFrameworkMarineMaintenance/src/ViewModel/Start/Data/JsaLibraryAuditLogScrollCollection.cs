/*
 * Loads the JSA library audit-log entries one page at a time for a scrolling list, with automatic
 * paging turned on, and wraps each response in a view model. A failed service call is swallowed
 * and gives the same empty result as an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.JSALibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JsaLibraryAuditLogScrollCollection : BaseScrollCollection<JsaLibraryMaintainerAuditLogResponseViewModel>
    {
        public JsaLibraryAuditLogScrollCollection() : base(false)
        {
            AutoPage = true;
        }

        public JsaLibraryAuditLogScrollCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<JsaLibraryMaintainerAuditLogResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<JsaLibraryMaintainerAuditLogResponse>> pagedResponse = null;
            // A missing request becomes a default request for a page of 1000.
            if (request == null) request = new PagedRequest { PageSize = 1000 };

            // The busy indicator is removed in the finally block whether the call succeeds or
            // fails.
            AddIsBusy();
            try
            {
                if (request != null)
                {
                    pagedResponse = await VMService.DataService.VesselJSAService.GetJsaLibraryMaintainerAuditLogs(request, token);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The paging totals, page size and page number from the service response go into the
            // ScrollResult, so the base collection can decide whether more pages remain.
            if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
            {
                List<JsaLibraryMaintainerAuditLogResponseViewModel> data = pagedResponse.Result.Select(x => new JsaLibraryMaintainerAuditLogResponseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<JsaLibraryMaintainerAuditLogResponseViewModel>>(data, pagedResponse.TotalPages, pagedResponse.TotalRecords, pagedResponse.PageSize, pagedResponse.PageNumber);
            }
            else
            {
                return ScrollResult<List<JsaLibraryMaintainerAuditLogResponseViewModel>>.EmptyResult();
            }
        }
    }
}
