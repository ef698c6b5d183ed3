/*
 * Declares two asynchronous, cancellable dashboard queries for vessel counts and details; both
 * return nullable lists, so callers must handle null as well as an empty list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IMocAPI
{
    Task<List<Model.MOC.DashboardMocCountStatisticResponse>?> GetVesselMocCount(
        Model.VesselDetails.VesselDetailForSelectedMenuTypeReq request, 
        CancellationToken token);
 
    Task<List<Model.MOC.DashboardMocDetailStatisticResponse>?> GetVesselMocDetails(
        Model.MOC.DashboardMocDetailsStatisticRequest request, 
        CancellationToken token);
}
