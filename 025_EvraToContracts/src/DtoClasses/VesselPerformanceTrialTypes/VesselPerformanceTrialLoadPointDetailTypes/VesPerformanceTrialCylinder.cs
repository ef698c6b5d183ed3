/*
 * Holds one cylinder's readings for a trial load point as a serializable data contract; each
 * reading is an optional decimal and only VcpId is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes.VesselPerformanceTrialLoadPointDetailTypes
{
    [Serializable]
    [DataContract]
    public class VesPerformanceTrialCylinder
    {

        [DataMember(Name = "CompPressure", Order = 2)]
        public Nullable<decimal> CompPressure { get; set; }


        [DataMember(Name = "CylinderHeadOutletFwtemp", Order = 3)]
        public Nullable<decimal> CylinderHeadOutletFwtemp { get; set; }


        [DataMember(Name = "Deleted", Order = 4)]
        public Nullable<bool> Deleted { get; set; }


        [DataMember(Name = "ExhaustGasTemperature", Order = 5)]
        public Nullable<decimal> ExhaustGasTemperature { get; set; }


        [DataMember(Name = "FuelRack", Order = 6)]
        public Nullable<decimal> FuelRack { get; set; }


        /// <summary>
        /// LpdId is declared fifth but has Order 1, so the wire order is LpdId, CompPressure,
        /// CylinderHeadOutletFwtemp, Deleted, ExhaustGasTemperature, FuelRack, VcpId, MaxPressure.
        /// </summary>
        [StringLength(12)]
        [DataMember(Name = "LpdId", Order = 1)]
        public string LpdId { get; set; }


        [DataMember(Name = "MaxPressure", Order = 8)]
        public Nullable<decimal> MaxPressure { get; set; }


        /// <summary>
        /// VcpId must be non-empty and at most 12 characters to pass validation.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VcpId", Order = 7)]
        public string VcpId { get; set; }

        #region Construction

        public VesPerformanceTrialCylinder()
        { }

        #endregion
    }
}
