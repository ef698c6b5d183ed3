/*
 * TaskId, a DwoIds string list, and a RefetchAfterSave flag that defaults to false when omitted.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class MapTaskWorkOrderRequest
    {
        public string TaskId { get; set; }

        public List<string> DwoIds { get; set; }

        public bool RefetchAfterSave { get; set; }

    }
}
