/*
 * Batch of sludge oil tank rows, with an optional refetch-after-save flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankSludgeOilRequest
    {
        public List<VesselTankSludgeOilDetails> SludgeOilTankDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
