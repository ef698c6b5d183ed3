using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class NonTradingVesselDetail
    {
        public string VesId { get; set; }
    }
}
