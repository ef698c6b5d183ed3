/*
 * Carries the readings for one engine cylinder within a performance record, as a data contract of
 * nineteen members in which only CylinderId is required. Each measurement is a nullable decimal
 * with no range attribute, so any decimal value, negatives included, passes validation. Order
 * values run from 1 to 19 without repeats but differ from declaration order, so the serialized
 * sequence has to be read from the attributes, not from the layout of the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTypes
{
    [Serializable]
    [DataContract]
    public class VesPerformanceCylinder
    {
        
        [DataMember(Name = "AreaOfDiagram", Order = 1)]
        public Nullable<decimal> AreaOfDiagram { get; set; }
        
        
        /// <summary>
        /// CompPressure has Order 7 and CompPressureCorrected has Order 6, so the corrected value
        /// is written before the raw one; they are separate fields, and nothing here derives one
        /// from the other.
        /// </summary>
        [DataMember(Name = "CompPressure", Order = 7)]
        public Nullable<decimal> CompPressure { get; set; }
        
        
        [DataMember(Name = "CompPressureCorrected", Order = 6)]
        public Nullable<decimal> CompPressureCorrected { get; set; }
        
        
        /// <summary>
        /// CylinderId has Order 2, right after AreaOfDiagram, and fails validation when null,
        /// empty, whitespace or longer than 12 characters.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "CylinderId", Order = 2)]
        public string CylinderId { get; set; }
        
        
        [DataMember(Name = "Deleted", Order = 5)]
        public Nullable<bool> Deleted { get; set; }
        
        
        [DataMember(Name = "ExhaustGasTemperature", Order = 4)]
        public Nullable<decimal> ExhaustGasTemperature { get; set; }
        
        
        [DataMember(Name = "FuelRack", Order = 3)]
        public Nullable<decimal> FuelRack { get; set; }
        
        
        [DataMember(Name = "IndicativePower", Order = 8)]
        public Nullable<decimal> IndicativePower { get; set; }
        
        
        [DataMember(Name = "IndicativePressure", Order = 9)]
        public Nullable<decimal> IndicativePressure { get; set; }
        
        
        /// <summary>
        /// JacketCoolingWaterOutlet sits mid-class but has the highest Order, 19, so it is
        /// serialized last.
        /// </summary>
        [DataMember(Name = "JacketCoolingWaterOutlet", Order = 19)]
        public Nullable<decimal> JacketCoolingWaterOutlet { get; set; }
        
        
        [DataMember(Name = "LengthOfDiagram", Order = 10)]
        public Nullable<decimal> LengthOfDiagram { get; set; }
        
        
        [DataMember(Name = "MaxPressure", Order = 11)]
        public Nullable<decimal> MaxPressure { get; set; }
        
        
        [DataMember(Name = "MaxPressureCorrected", Order = 12)]
        public Nullable<decimal> MaxPressureCorrected { get; set; }
        
        
        [DataMember(Name = "MeanEffectivePower", Order = 13)]
        public Nullable<decimal> MeanEffectivePower { get; set; }
        
        
        [DataMember(Name = "MeanEffectivePressure", Order = 14)]
        public Nullable<decimal> MeanEffectivePressure { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PerformanceId", Order = 17)]
        public string PerformanceId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "PtrId", Order = 16)]
        public string PtrId { get; set; }
        
        
        [DataMember(Name = "TcexhaustCorrected", Order = 15)]
        public Nullable<decimal> TcexhaustCorrected { get; set; }
        
        
        [DataMember(Name = "TscavengeCorrected", Order = 18)]
        public Nullable<decimal> TscavengeCorrected { get; set; }


        #region Construction

        public VesPerformanceCylinder()
        {}

        #endregion
    }
}
