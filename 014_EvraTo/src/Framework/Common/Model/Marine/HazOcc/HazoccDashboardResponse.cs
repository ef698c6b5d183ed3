/*
 * Carries only a vessel's id and name, with no other data.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazoccDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
