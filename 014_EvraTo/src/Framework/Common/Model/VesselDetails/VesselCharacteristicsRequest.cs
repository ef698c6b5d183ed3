/*
 * Request carrying a list of MmcIds strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselCharacteristicsRequest
    {
        public List<string> MmcIds { get; set; }
    }
}
