/*
 * Vessel detail query by a list of vessel ids and a vessel name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailsRequest
    {
        public List<string> VesselIds { get; set; }

        public string VesselName { get; set; }
    }
}
