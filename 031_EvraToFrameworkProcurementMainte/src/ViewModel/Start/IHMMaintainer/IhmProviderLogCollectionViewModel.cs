/*
 * Supplies the paged audit log of one IHM provider: the base scroll collection calls GetItems for
 * each page. GetItems wraps the page request with the provider id, fetches that page, and turns
 * each response into a view model. Any failure, and any empty page, produces an empty result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class IhmProviderLogCollectionViewModel : BaseScrollCollection<IhmProviderAuditLogResponseViewModel>
    {
        private string _providerId;
        /// <summary>
        /// The provider id is kept for every page request, and AutoPage is switched on for the base
        /// collection.
        /// </summary>
        public IhmProviderLogCollectionViewModel(INavigationContext context, string providerId) : base(false)
        {
            _providerId = providerId;
            AutoPage = true;
        }
        protected async override Task<ScrollResult<List<IhmProviderAuditLogResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<Common.Model.Purchasing.IhmProviderAuditLogResponse>> result = null;

            AddIsBusy();
            try
            {
                // The incoming page request and the provider id are combined into one core
                // request.
                var corerequest = new CorePagedRequest<string>(request, _providerId);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetIhmProviderAuditLogs(corerequest, token);
            }
            catch
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new IhmProviderAuditLogResponseViewModel(x, NavigationContext)).ToList();
                // The service's TotalPages, TotalRecords, PageSize and PageNumber are passed
                // through unchanged with the mapped page.
                return new ScrollResult<List<IhmProviderAuditLogResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                // A null response, a null Result list or an empty page all yield EmptyResult.
                return ScrollResult<List<IhmProviderAuditLogResponseViewModel>>.EmptyResult();
            }
        }
    }
}
