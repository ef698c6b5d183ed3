/*
 * Asks for technical office details for a list of vessel ids.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTechnicalOfficeRequest
    {
        public List<string> vesselIds { get; set; }
    }
}
