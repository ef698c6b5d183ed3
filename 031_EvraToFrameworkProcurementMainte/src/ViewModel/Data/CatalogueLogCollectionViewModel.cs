/*
 * Loads a catalogue's audit log entries one page at a time for a scrolling list, wrapping each
 * record in a detail view model. GetItems overrides the base collection's page fetch: it sends the
 * paged request together with the stored catalogue id to the purchasing data service and turns the
 * reply into a ScrollResult that carries the paging totals. Exceptions from the call are
 * swallowed, so a failed call and an empty page both yield the same empty result.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueLogCollectionViewModel : BaseScrollCollection<AuditLogDetailViewModel>
    {
        private string _catalogueId;
        public CatalogueLogCollectionViewModel(INavigationContext context, string catalogueId) : base(false)
        {
            _catalogueId = catalogueId;
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<AuditLogDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<AuditLogDetail>> result = null;
            // The busy flag is raised here and lowered in the finally block, so it is cleared even
            // when the call throws or is cancelled.
            AddIsBusy();

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueAuditLogDetail(
                  new CorePagedRequest<GetCatalogueAuditLogDetailRequest>(
                      request,
                         new GetCatalogueAuditLogDetailRequest()
                         {
                             CatalogueId = _catalogueId
                         }
                  ),
                  token);

            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null reply (also what a swallowed exception leaves behind), a null list or zero
            // rows all fall through to the empty result.
            if (
                       result != null &&
                       result.Result != null &&
                       result.Result.Any()
                   )
            {
                var data = result.Result.Select(x => new AuditLogDetailViewModel(x, NavigationContext)).ToList();

                // The paging figures come from the response rather than from the request.
                return new ScrollResult<List<AuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<AuditLogDetailViewModel>>.EmptyResult();            
        }
    }
}
