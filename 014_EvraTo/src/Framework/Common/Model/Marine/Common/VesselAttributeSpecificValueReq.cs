/*
 * Request naming a vessel and the attribute keys whose vessel-specific values are wanted.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class VesselAttributeSpecificValueReq
    {
        public string VesselId { get; set; }
        public List<string> VesselSpecificAttributes { get; set; }
    }
}
