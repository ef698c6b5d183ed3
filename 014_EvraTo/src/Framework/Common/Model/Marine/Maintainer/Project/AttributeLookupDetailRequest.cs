/*
 * Requests attribute lookup details by lists of mlaIds and lookupCodes.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class AttributeLookupDetailRequest
    {
        public List<string> mlaIds { get; set; }
        public List<string> lookupCodes { get; set; }
    }
}
