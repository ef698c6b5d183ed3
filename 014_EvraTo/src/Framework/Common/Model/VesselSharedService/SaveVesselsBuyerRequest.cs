/*
 * Applies one BuyerId across a list of vessel responsibility ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveVesselsBuyerRequest
    {
        public List<string> VesselResponsibilityIds { get; set; }
        public string BuyerId { get; set; }
    }
}
