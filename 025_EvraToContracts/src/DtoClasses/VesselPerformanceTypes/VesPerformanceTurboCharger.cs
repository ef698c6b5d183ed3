/*
 * Carries one turbocharger reading for a performance record: inlet value, outlet value and
 * revolutions per minute as nullable decimals, under a required TurboChargerId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTypes
{
    [Serializable]
    [DataContract]
    public class VesPerformanceTurboCharger
    {
        
        [DataMember(Name = "Deleted", Order = 1)]
        public Nullable<bool> Deleted { get; set; }
        
        
        [DataMember(Name = "InletValue", Order = 3)]
        public Nullable<decimal> InletValue { get; set; }
        
        
        [DataMember(Name = "OutletValue", Order = 4)]
        public Nullable<decimal> OutletValue { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PerformanceId", Order = 7)]
        public string PerformanceId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PtrId", Order = 6)]
        public string PtrId { get; set; }
        
        
        [DataMember(Name = "RevolutionPerMinute", Order = 5)]
        public Nullable<decimal> RevolutionPerMinute { get; set; }
        
        
        /// <summary>
        /// TurboChargerId is declared last but has Order 2, so the wire order is Deleted,
        /// TurboChargerId, InletValue, OutletValue, RevolutionPerMinute, PtrId, PerformanceId.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "TurboChargerId", Order = 2)]
        public string TurboChargerId { get; set; }


        #region Construction

        public VesPerformanceTurboCharger()
        {}

        #endregion
    }
}
