/*
 * Add or edit payload for an IHM provider: its id, its name and the list of vessel ids mapped to
 * it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class IhmProviderRequest
    {
        public string IhpId { get; set; }
        public string IhpName { get; set; } 
        public List<string> VesselIds { get; set; }   
    }
}
