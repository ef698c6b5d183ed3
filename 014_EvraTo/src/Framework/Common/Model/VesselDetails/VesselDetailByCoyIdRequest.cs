/*
 * Asks for vessel details by a list of coyIds values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailByCoyIdRequest
    {
        public List<string> coyIds { get; set; }
    }
}
