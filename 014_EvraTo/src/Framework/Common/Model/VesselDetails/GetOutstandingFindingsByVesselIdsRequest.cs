/*
 * List of vessel IDs whose outstanding findings are requested; it is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOutstandingFindingsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
    }
}
