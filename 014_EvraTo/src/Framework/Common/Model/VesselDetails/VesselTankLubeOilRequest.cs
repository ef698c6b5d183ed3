/*
 * Batch of lube oil tank rows, with an optional refetch-after-save flag that stays null when
 * unset.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankLubeOilRequest
    {
        public List<VesselTankLubeOilDetails> LubeOilTankDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
