/*
 * Holds the values of one Sentinel office vessel category override request as settable string
 * properties, with no logic or validation of its own.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelOfficeVesselCategoryOverrideDetailRequest
    {
        public string UserId { get; set; }
        public string VesselId { get; set; }
        public string FleetId { get; set; }
        public string MenuType { get; set; }
        public string ModelDimensionId { get; set; }
        public string OverrideDimensionId { get; set; }
        public string xmlInput { get; set; }
    }
}
