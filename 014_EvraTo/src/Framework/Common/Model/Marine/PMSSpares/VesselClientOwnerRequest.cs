/*
 * Carries a list of vessel ids, which stays null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class VesselClientOwnerRequest
    {
       public List<string> vesselIds { get; set; }
    }
}
