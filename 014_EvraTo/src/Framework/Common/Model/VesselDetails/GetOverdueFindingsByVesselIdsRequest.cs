/*
 * List of vessel IDs whose overdue findings are requested; it is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOverdueFindingsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
    }
}
