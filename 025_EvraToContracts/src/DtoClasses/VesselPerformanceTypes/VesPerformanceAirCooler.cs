/*
 * Holds one air cooler reading for a performance record as a serializable data contract: a
 * required AirCoolerId plus optional decimal readings and 12-character references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTypes
{
    [Serializable]
    [DataContract]
    public class VesPerformanceAirCooler
    {
        
        /// <summary>
        /// AirCoolerId is declared first but has Order 2, after Deleted at Order 1, so the wire
        /// order is Deleted, AirCoolerId, WaterLevel, PtrId, PerformanceId, PressureDrop,
        /// ScavAirTempOutlet.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "AirCoolerId", Order = 2)]
        public string AirCoolerId { get; set; }


        [DataMember(Name = "Deleted", Order = 1)]
        public Nullable<bool> Deleted { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PerformanceId", Order = 5)]
        public string PerformanceId { get; set; }
        
        
        [DataMember(Name = "PressureDrop", Order = 6)]
        public Nullable<decimal> PressureDrop { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PtrId", Order = 4)]
        public string PtrId { get; set; }
        
        
        [DataMember(Name = "ScavAirTempOutlet", Order = 7)]
        public Nullable<decimal> ScavAirTempOutlet { get; set; }
        
        
        [DataMember(Name = "WaterLevel", Order = 3)]
        public Nullable<decimal> WaterLevel { get; set; }


        #region Construction

        public VesPerformanceAirCooler()
        {}

        #endregion
    }
}
