/*
 * Holds uniform sizes and turns the boiler suit size into text through a supplied lookup.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewUniformDetail
    {
        public int? ChestSizeCm { get; set; }
        public int? WaistSizeCm { get; set; }
        public int? CapSizeCm { get; set; }
        public int? SweaterSizeCm { get; set; }
        public int? InsideLegSizeCm { get; set; }
        public int? ShoeSizeCm { get; set; }
        public string ShoeWidth { get; set; }
        public int? BoilerSuitSize { get; set; }
        /// <summary>
        /// Null when the lookup is null or empty or no size is set; otherwise the matching entry's
        /// text, so size 2 with {1:S,2:M} gives M, and a missing key gives null.
        /// </summary>
        public string BoilerSuitSizeDescription { get { return AvailableBoilerSuitSizes != null && AvailableBoilerSuitSizes.Any() && BoilerSuitSize.HasValue ? AvailableBoilerSuitSizes.FirstOrDefault(x => x.Key == BoilerSuitSize.Value).Value : null; } }
        public Dictionary<int, string> AvailableBoilerSuitSizes { get; set; }
        public int? CollarSizeCm { get; set; }
    }
}
