/*
 * Request naming a VesselId, a VlkModuleId, a SourceIds list that stays null until set, and a
 * Reason string.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    public class CloseVoiRatingRequest
    {
        public string VesselId { get; set; }
        public string VlkModuleId { get; set; }
        public List<string> SourceIds { get; set; }
        public string Reason { get; set; }
    }
}
