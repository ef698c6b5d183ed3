using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Groups the fleet mappings under one header id; the list may be null.
    /// </summary>
    public class MappedFleetsDetailsRequest
    {
        public string? RdhId { get; set; }

        public List<MappedFleetsDetails>? MappedfleetsDetails { get; set; }
    }
}
