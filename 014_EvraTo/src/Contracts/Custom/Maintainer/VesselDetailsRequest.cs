/*
 * Vessel search criteria: a name and a list of status ids, which is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselDetailsRequest
    {
        public string VesselName { get; set; }

        public List<string> StatusIds { get; set; }
    }
}
