/*
 * Holds one component record, with its position, maker, model and deletion stamp, as settable
 * properties with no behaviour.
 */
using System;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RetrieveComponentDetail
    {
        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string Position { get; set; }

        public string Maker { get; set; }

        public string Model { get; set; }

        /// <summary>
        /// This is not nullable, so an instance whose deletion time was never assigned reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime DeletedOn { get; set; }

        public string DeletedBy { get; set; }
    }
}
