/*
 * Batch of ballast tank rows, with an optional refetch-after-save flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankBallastRequest
    {
        public List<VesselTankBallDetails> BallTankDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
