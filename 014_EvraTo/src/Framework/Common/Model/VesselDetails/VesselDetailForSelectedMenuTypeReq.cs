/*
 * Vessel detail query for a menu type and an identifier, with a vessel id and a showRatingIds
 * string.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailForSelectedMenuTypeReq
    {
        public string menuType { get; set; }

        public string identifier { get; set; }

        public string vesselId { get; set; }

        public string showRatingIds { get; set; }
    }
}
