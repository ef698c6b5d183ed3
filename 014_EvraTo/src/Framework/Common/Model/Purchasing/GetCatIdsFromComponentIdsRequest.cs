/*
 * Carries a VesselId and a list of ComponentIds to map to CatIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatIdsFromComponentIdsRequest
    {
        public string VesselId { get; set; }
        public List<string> ComponentIds { get; set; }
    }
}
