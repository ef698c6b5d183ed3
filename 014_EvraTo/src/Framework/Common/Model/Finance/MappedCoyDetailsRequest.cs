using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Groups the company mappings under one header id.
    /// </summary>
    public class MappedCoyDetailsRequest
    {
        public string? RdhId { get; set; }

        public List<MappedCoyDetails>? MappedCoyDetails { get; set; }
    }
}
