/*
 * Request carrying a list of planning cell ids and a request id.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetOptVesselDetailByCrewpoolIdRequest
    {
        public List<string> PlanningCellIds { get; set; }

        public string RequestId { get; set; }
    }
}
