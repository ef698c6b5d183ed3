using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public class EcdisWaypoint
    {
        /// <summary>The passage (sea passage or port call) the route was loaded for.</summary>
        public string PosId { get; set; }
        public int Sequence { get; set; }
        public string Name { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        /// <summary>The planned speed on the leg from this waypoint, in knots.</summary>
        public double? Speed { get; set; }
    }
}
