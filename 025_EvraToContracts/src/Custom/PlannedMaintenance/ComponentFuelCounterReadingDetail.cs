/*
 * Describes one meter reading for a component as a data contract. It holds string identifiers, a
 * nullable date and nullable integer readings, so an absent value arrives as null rather than
 * zero.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class ComponentFuelCounterReadingDetail
    {
        [DataMember]
        public string MlaIdMeterMode { get; set; }

        [DataMember]
        public string MeterMode { get; set; }

        [DataMember]
        public DateTime? ReadingDate { get; set; }

        [DataMember]
        public int? Reading { get; set; }

        [DataMember]
        public string PprId { get; set; }

        [DataMember]
        public string PrhId { get; set; }

        [DataMember]
        public string VfrId { get; set; }

        /// <summary>
        /// Reading, MeterReading and CumulativeReading are separate fields that nothing here ties
        /// together, so whoever fills the object sets each one on its own.
        /// </summary>
        [DataMember]
        public int? MeterReading { get; set; }

        [DataMember]
        public int? CumulativeReading { get; set; }


    }
}
