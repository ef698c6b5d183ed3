/*
 * One shore-power record with its ids, a nullable time window, start and end meter readings,
 * energy used and an incomplete-event flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ShorePowerDetailRequest
    {
        public string PsfId { get; set; }

        public string PpfId { get; set; }

        public string PosId { get; set; }

        public string VesselId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The readings are nullable, so an open event can hold a start reading with no end
        /// reading.
        /// </summary>
        public decimal? StartMeterReading { get; set; }

        public decimal? EndMeterReading { get; set; }

        /// <summary>
        /// Stored separately from the two readings; nothing in this type makes it equal
        /// EndMeterReading minus StartMeterReading.
        /// </summary>
        public decimal? EnergyUsed { get; set; }

        public bool? PsfIsIncompleteEvent { get; set; }
    }
}
