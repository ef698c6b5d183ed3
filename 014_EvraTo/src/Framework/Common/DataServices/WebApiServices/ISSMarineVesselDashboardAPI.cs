/*
 * Declares one asynchronous query that returns certificate statistics for a vessel dashboard from
 * a VesselDashboardRequest, cancellable by token.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineVesselDashboardAPI
    {
        Task<CertificateDashboardDetailResponse> GetVesselDashboardCertificateStats(VesselDashboardRequest request, CancellationToken token);
    }
}
