/*
 * Request holding a list of Enumerations.PosExternalMappingType values used as lookup codes.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosExternalMappingRequest
    {
        public List<Enumerations.PosExternalMappingType> LstLookupCodes { get; set; }
    }
}
