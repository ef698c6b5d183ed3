/*
 * Fetches audit log entries page by page from the core API for one vessel and one drill or
 * campaign. SetLogRequest stores the filter, and each GetItems call wraps that stored filter with
 * the paging request. The busy counter is incremented before the call and decremented in finally,
 * so it stays balanced on every path. A cancelled request yields an empty page instead of an
 * error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.DrillCampaign;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillCampaignAuditLogScrollCollection : BaseScrollCollection<DrillCampaignAuditLogViewModel>
    {
        DrillCampaignAuditLogRequest _request;
        public DrillCampaignAuditLogScrollCollection(INavigationContext context)
            : base(context, false)
        {
            // Automatic paging is turned off for this collection.
            AutoPage = false;
            
        }

        protected override async Task<ScrollResult<List<DrillCampaignAuditLogViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            AddIsBusy();
            PagedResponse<List<DrillCampaignAuditLog>> result = null;

            try
            {
                var pagedRequest = new CorePagedRequest<DrillCampaignAuditLogRequest>(request, _request);
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignAuditLogPaged(pagedRequest, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new DrillCampaignAuditLogViewModel(x, this.NavigationContext)).ToList();
                // The page counts and page number come straight from the response, so the base
                // class pages according to the server's figures.
                return new ScrollResult<List<DrillCampaignAuditLogViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<DrillCampaignAuditLogViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Only replaces the filter used by later fetches; it does not trigger a reload.
        /// </summary>
        public void SetLogRequest(string vesselId, string vdcId)
        {
            _request = new DrillCampaignAuditLogRequest
            {
                VesselId = vesselId,
                VdcId = vdcId
            };
        }

    }
}
