/*
 * Holds one vessel id, and besides the empty constructor offers a copy constructor that takes the
 * VesId of another row.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class NonTradingVesselDetail
    {
        public string VesId { get; set; }

        public NonTradingVesselDetail()
        {
        }

        /// <summary>
        /// A copy of the given row.
        /// </summary>
        public NonTradingVesselDetail(NonTradingVesselDetail source)
        {
            // A null source throws a NullReferenceException at this line.
            VesId = source.VesId;
        }
    }
}
