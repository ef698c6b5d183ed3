/*
 * Batch of bilge tank rows, with an optional refetch-after-save flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankBilgeRequest
    {
        public List<VesselTankBilgeDetails> BilgeTankDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
