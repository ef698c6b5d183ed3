/*
 * Bundles a ReadingDate and a VesselId with a list of SearchCounterResponse component entries and
 * an optional IntervalTypeId.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CounterComponentReading")]
    public class CounterComponentReading
    {
        [DataMember(Name = "ComponentDetails")]
        public List<SearchCounterResponse> ComponentDetails { get; set; }
        /// <summary>
        /// A non-nullable DateTime that is always written, so an unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "ReadingDate")]
        public DateTime ReadingDate { get; set; }
        [DataMember(Name = "VesselId")]
        public string VesselId { get; set; }
        [DataMember(Name = "IntervalTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string IntervalTypeId { get; set; }


    }
}
