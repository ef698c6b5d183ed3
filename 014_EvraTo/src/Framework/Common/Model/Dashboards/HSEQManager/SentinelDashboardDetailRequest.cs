/*
 * A request for sentinel dashboard details: the user, the vessel or fleet scope, the menu type,
 * the model dimension and value colour to filter by, an xmlInput string, and an interval type with
 * a value. IntervalValue is nullable, so a request can leave it out.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardDetailRequest
    {
        public string UserId { get; set; }
        public string VesselId { get; set; }
        public string FleetId { get; set; }
        public string MenuType { get; set; }
        public string ModelDimensionId { get; set; }
        public string ValueColor { get; set; }
        public string xmlInput { get; set; }
        public string IntervalType { get; set; }
        public int? IntervalValue { get; set; }
    }
}
