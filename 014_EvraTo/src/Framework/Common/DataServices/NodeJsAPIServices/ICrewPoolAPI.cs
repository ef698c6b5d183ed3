using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Contract for reading crew pool data and the berth user assignments of pool vessels. Both
    /// calls are filtered by a request object and return lists that may be empty.
    /// </summary>
    public interface ICrewPoolAPI
    {
        /// <summary>
        /// Get Crew Pool Details
        /// </summary>
        /// <param name="request">The Crew Pool details request.</param>
        /// <returns>List of Crew Pool Details.</returns>
        Task<List<CrewPoolDetailsResponse>> GetCrewPoolDetails(CrewPoolDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Pool Vessel Berth User Assignment Details
        /// </summary>
        /// <param name="request">The Crew Pool Vessel Berth User Assignment details request.</param>
        /// <returns>List of Crew Pool Vessel Berth User Assignment Details.</returns>
        Task<List<CrewPoolVesselBerthUserAssignmentDetailsResponse>> GetCrewPoolVesBerthUserAssignment(CrewPoolVesselBerthUserAssignmentDetailsRequest request, CancellationToken token);
    }
}
