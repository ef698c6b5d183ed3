using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRENTEVIAFuelChangeOverDetailRequest
    {
        public string RenteviaDetailId { get; set; }
        /// <summary>
        /// Several stages per RenteviaDetailId; the list is null when omitted.
        /// </summary>
        public List<string> StageIds { get; set; }
    }
}
