/*
 * Request with travel cluster IDs, which start as an empty list, and an optional ClientId, which
 * starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class TravelClusterAndClientRequest
    {
        public List<string> TravelClusterIds { get; set; } = [];
        public string? ClientId { get; set; } = default;
    }
}
