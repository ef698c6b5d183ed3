/*
 * Request naming a CoyId, an AuxCodeType, and lists of AuxCodes and AccountId values to match.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselAuxReq
    {
        public string CoyId { get; set; }
        public List<string> AuxCodes { get; set; }
        public List<string> AccountId { get; set; }
        public string AuxCodeType { get; set; }
    }
}
