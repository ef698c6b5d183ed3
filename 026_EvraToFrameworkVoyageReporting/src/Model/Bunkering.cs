/*
 * Holds one bunkering record as settable properties with no behaviour. Quantity, sulphur and
 * density values are plain strings, so no number format or range is enforced.
 */
using System;

namespace EvraTo.Framework.VoyageReporting.Model
{
    public class Bunkering
    {
        public string Grade { get; set; }
        public string Quantity { get; set; }
        public string SulphurBDN { get; set; }
        public string Density { get; set; }
        public string SulphurLab { get; set; }
        public string Supplier { get; set; }
        public string BunkerBarge { get; set; }
        public string Pier { get; set; }

        /// <summary>
        /// Nothing checks that SupplyEnded comes after SupplyStarted, or that ReceivedOn comes
        /// after HandedOn.
        /// </summary>
        public DateTime SupplyStarted { get; set; }
        public DateTime SupplyEnded { get; set; }

        public string Marpol { get; set; }
        public string Courier { get; set; }
        public DateTime HandedOn { get; set; }
        public DateTime ReceivedOn { get; set; }
        
    }
}
