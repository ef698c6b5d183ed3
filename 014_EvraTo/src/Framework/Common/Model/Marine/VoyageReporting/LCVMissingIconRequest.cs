/*
 * Request that pairs one VesId with several PosId values.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class LCVMissingIconRequest
    {
        public string VesId { get; set; }

        public List<string> PosIds { get; set; }
    }
}
