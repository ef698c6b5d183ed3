/*
 * A vesselIds list with two exclusion lists, vmoIdsToExclude and vesselStatusToExclude; all three
 * are null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailsRequestV3
    {
        public List<string> vesselIds { get; set; }

        public List<string> vmoIdsToExclude { get; set; }

        public List<string> vesselStatusToExclude { get; set; }
    }
}
