/*
 * Holds one engine parameter reading for a performance record, with a numeric ReadingValue and a
 * LookupValue string, both optional; EngineReadingId is the only required member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTypes
{
    [Serializable]
    [DataContract]
    public class VesPerformanceEngineReading
    {
        
        [DataMember(Name = "Deleted", Order = 1)]
        public Nullable<bool> Deleted { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "EngineParameterId", Order = 5)]
        public string EngineParameterId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "EngineParameterValueId", Order = 6)]
        public string EngineParameterValueId { get; set; }
        
        
        /// <summary>
        /// EngineReadingId has Order 2, so the wire order is Deleted, EngineReadingId,
        /// ReadingValue, PtrId, EngineParameterId, EngineParameterValueId, PerformanceId,
        /// LookupValue.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "EngineReadingId", Order = 2)]
        public string EngineReadingId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "LookupValue", Order = 8)]
        public string LookupValue { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PerformanceId", Order = 7)]
        public string PerformanceId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PtrId", Order = 4)]
        public string PtrId { get; set; }
        
        
        /// <summary>
        /// No attribute ties ReadingValue to LookupValue, so both may be set or both left null.
        /// </summary>
        [DataMember(Name = "ReadingValue", Order = 3)]
        public Nullable<decimal> ReadingValue { get; set; }


        #region Construction

        public VesPerformanceEngineReading()
        {}

        #endregion
    }
}
