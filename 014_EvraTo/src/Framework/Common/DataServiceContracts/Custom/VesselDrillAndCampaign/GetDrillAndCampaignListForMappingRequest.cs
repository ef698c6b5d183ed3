/*
 * Selects drills and campaigns for mapping by a vessel id and a list of category ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
   public class GetDrillAndCampaignListForMappingRequest
    {
        public List<string> CategoryIds { get; set; }
        public string VesselId { get; set; }
    }
}
