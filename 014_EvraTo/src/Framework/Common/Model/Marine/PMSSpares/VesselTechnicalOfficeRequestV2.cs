/*
 * Same shape as VesselClientOwnerRequest: a single list of vessel ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class VesselTechnicalOfficeRequestV2
    {
        public List<string> vesselIds { get; set; }
    }
}
