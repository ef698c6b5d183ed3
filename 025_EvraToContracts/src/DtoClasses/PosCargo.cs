/*
 * Carries one cargo row tied to a required PosId and VesId, with its name, a two-character
 * CrgArrDep code, tank list, quantities, receiver, charterer and free text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PosCargo
    {
        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string PosId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 3)]
        public string VesId { get; set; }

        [StringLength(30)]
        [DataMember(Order = 4)]
        public string CrgName { get; set; }

        [StringLength(2)]
        [DataMember(Order = 5)]
        public string CrgArrDep { get; set; }

        [StringLength(80)]
        [DataMember(Order = 6)]
        public string CrgListTank { get; set; }

        [DataMember(Order = 7)]
        public bool? CrgDeleted { get; set; }

        /// <summary>
        /// CrgSfgrMt is a float, unlike the decimal CrgQuantity, so it holds a binary approximation
        /// of its value.
        /// </summary>
        [DataMember(Order = 8)]
        public float? CrgSfgrMt { get; set; }

        [DataMember(Order = 9)]
        public decimal? CrgQuantity { get; set; }

        [StringLength(60)]
        [DataMember(Order = 10)]
        public string CrgReceiver { get; set; }

        /// <summary>
        /// CmpIdCharterer holds a 12-character id, and ChartererName below holds a name of up to
        /// 100 characters. Nothing here keeps the two in step.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 11)]
        public string CmpIdCharterer { get; set; }

        /// <summary>
        /// Free text of up to 255 characters. It is optional and may be null.
        /// </summary>
        [StringLength(255)]
        [DataMember(Order = 12)]
        public string CrgLetterOfProtest { get; set; }

        [DataMember(Order = 13)]
        public bool? CrgDefaultTank { get; set; }

        [StringLength(100)]
        [DataMember(Order = 14)]
        public string ChartererName { get; set; }

        /// <summary>
        /// CrgId is the key. It is declared last but has Order 1, so it is serialized first, ahead
        /// of PosId (2) and VesId (3).
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string CrgId { get; set; }
    }
}
