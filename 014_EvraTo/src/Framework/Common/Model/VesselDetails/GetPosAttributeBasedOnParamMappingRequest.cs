/*
 * Pairs a VesId string with a PosAttributeLookupCode list, which stays null until the caller
 * assigns it.
 */
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPosAttributeBasedOnParamMappingRequest
    {
        public string VesId { get; set; }
        public List<PosAttributeLookupCode> LstLookupCodes { get; set; }
    }
}
