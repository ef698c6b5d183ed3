/*
 * Batch of VesselBunkerDetails entries with an optional RefetchAfterSave flag that can be null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselBunkerOilRequest
    {
        public List<VesselBunkerDetails> VesselBunkerOilDetails { get; set; }
        public bool? RefetchAfterSave { get; set; }
    }
}
