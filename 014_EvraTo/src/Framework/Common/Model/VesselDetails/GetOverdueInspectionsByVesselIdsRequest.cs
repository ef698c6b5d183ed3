/*
 * List of vessel IDs whose overdue inspections are requested; it is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOverdueInspectionsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
    }
}
