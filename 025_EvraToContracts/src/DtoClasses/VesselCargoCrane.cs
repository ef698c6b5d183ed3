/*
 * Describes one cargo crane, keyed by VccId, that carries the required VesId. Model is the only
 * other required text. Safe working loads per crane and per grab are nullable decimals. The two
 * VchIdDischargeHold references serialize last, at Orders 14 and 15.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class VesselCargoCrane
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(12)]
      [DataMember(Order=1)]

        public string CmpId { get; set; }
        [StringLength(250)]
      [DataMember(Order=6)]

        public string CraneName { get; set; }
        [StringLength(250)]
      [DataMember(Order=5)]

        public string Description { get; set; }
        /// <summary>
        /// Designer has Order 12, so it is written after Model (11) and before
        /// SafeWorkingLoadPerGrab (13), even though it is declared earlier.
        /// </summary>
        [StringLength(30)]
      [DataMember(Order=12)]

        public string Designer { get; set; }
        [StringLength(12)]
      [DataMember(Order=2)]

        public string EdtId { get; set; }
        /// <summary>
        /// Required is always met by a non-nullable bool, so an unset IsDeleted arrives as false.
        /// </summary>
        [Required]
      [DataMember(Order=4)]

        public bool IsDeleted { get; set; }
        [StringLength(100)]
      [DataMember(Order=10)]

        public string MakerName { get; set; }
        [StringLength(60)]
      [Required]
      [DataMember(Order=11)]

        public string Model { get; set; }
        [StringLength(12)]
      [DataMember(Order=3)]

        public string PptId { get; set; }
        [DataMember(Order=7)]

        public decimal? SafeWorkingLoadPerCrane { get; set; }
        [DataMember(Order=13)]

        public decimal? SafeWorkingLoadPerGrab { get; set; }
        /// <summary>
        /// VccId is the key but sits at Order 9, after the load fields, and lacks Required, so null
        /// passes validation.
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=9)]

        public string VccId { get; set; }
        [StringLength(12)]
      [DataMember(Order=14)]

        public string VchIdDischargeHold1 { get; set; }
        [StringLength(12)]
      [DataMember(Order=15)]

        public string VchIdDischargeHold2 { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=8)]

        public string VesId { get; set; }
        #endregion



    }
}
