/*
 * Pages fixed-asset maintenance audit-log entries for a header id and a detail id, turning each
 * returned record into a detail view model for the scrolling list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetAuditLogCollectionViewModel : BaseScrollCollection<FixedAssetMaintenanceAuditLogDetailViewModel>
    {
        private string _fahId;
        private string _fadId;

        public FixedAssetAuditLogCollectionViewModel(INavigationContext navigationContext, string fahId, string fadId)
            : base(navigationContext, false)
        {
            _fahId = fahId;
            _fadId = fadId;
        }

        /// <summary>
        /// Without a header id it returns an empty result and makes no service call. Otherwise it
        /// turns off automatic paging and forwards the paging request with both ids. A null
        /// response or result list also yields an empty result.
        /// </summary>
        protected override async Task<ScrollResult<List<FixedAssetMaintenanceAuditLogDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!string.IsNullOrEmpty(_fahId))
            {
                AutoPage = false;

                var result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetMaintenanceAuditLogs(new CorePagedRequest<GetFixedAssetMaintenanceAuditLogsRequest>(request, new GetFixedAssetMaintenanceAuditLogsRequest() { FahId = _fahId, FadId = _fadId }), token);

                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new FixedAssetMaintenanceAuditLogDetailViewModel(x, NavigationContext)).ToList();

                    // Page totals, size and number are copied from the service response so the
                    // base collection can track paging.
                    return new ScrollResult<List<FixedAssetMaintenanceAuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<FixedAssetMaintenanceAuditLogDetailViewModel>>.EmptyResult();
        }
    }
}
