/*
 * Declares reading Ecdis waypoints by posId and saving a waypoint list, which returns a list in
 * turn. Neither call is cancellable.
 */
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IVesselGeolocationService
    {
        Task<List<EcdisWaypoint>> GetEcdisWaypoints(string posId);
        Task<List<EcdisWaypoint>> SetEcdisWaypoints(List<EcdisWaypoint> ecdisWaypoints);
    }
}
