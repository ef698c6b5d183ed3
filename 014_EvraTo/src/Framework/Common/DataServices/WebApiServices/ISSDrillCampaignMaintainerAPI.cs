/*
 * Declares the asynchronous drill-and-campaign service contract, in which every member takes a
 * CancellationToken, and the alias pins DrillCampaignStatisticsRequest to the
 * Contracts.Custom.DrillCampaign type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using DrillCampaignStatisticsRequest = EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignStatisticsRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSDrillCampaignMaintainerAPI
    {
        /// <summary>
        /// Takes only a generic PagedRequest, so no filter beyond paging can be passed.
        /// </summary>
        Task<PagedResponse<List<DrillCampaignMaintainerAuditLogResponse>>> GetDrillCampaignMaintainerAuditLog(PagedRequest pageRequest, CancellationToken token);
        Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDrillAndCampaignVesselList(DrillAndCampaignVesselListRequest request, CancellationToken token);
        /// <summary>
        /// Takes the aliased statistics request and returns a plain list, not a paged one.
        /// </summary>
        Task<List<DrillAndCampaignOverviewDetail>> GetDrillAndCampaignOverViewDetail(DrillCampaignStatisticsRequest request,  CancellationToken token);
        Task<List<LinkedDrillCampaignResponse>> GetLinkedDrillCampaignDetails(LinkedDrillCampaignRequest request, CancellationToken token);
    }
}
