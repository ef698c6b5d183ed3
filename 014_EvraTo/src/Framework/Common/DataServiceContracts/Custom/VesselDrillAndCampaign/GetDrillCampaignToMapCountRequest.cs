/*
 * Asks for the count of drills and campaigns to map for one vessel id and a list of category ids.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
   public class GetDrillCampaignToMapCountRequest
    {
        public string VesId { get; set; }
        public List<string> CategoryIds { get; set; }
        

    }
}
