/*
 * Asks for attribute lookups by a list of codes; the list is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccAttributeLookupRequest
    {
        public List<string> LookupCodes { get; set; }
    }
}
