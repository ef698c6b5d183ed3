/*
 * Holds one cargo hold's dimensions, container counts and capacity figures for a vessel as a data
 * contract. The hold is identified by VchId and tied to its vessel by VesId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable, DataContract]
    public class VesselCargoContainerHoldsAndCapacityDimension
    {
        /// <summary>
        /// No Order is given, so DataContractSerializer writes it before every ordered member.
        /// </summary>
        [DataMember] public string UniqueIdentifier { get; set; }
        [DataMember(Order = 13)]
        public Nullable<float> Bale { get; set; }

        [DataMember(Order = 12)]
        public Nullable<decimal> Breadth { get; set; }

        [DataMember(Order = 10)]
        public Nullable<short> Contain20 { get; set; }

        [DataMember(Order = 9)]
        public Nullable<short> Contain40 { get; set; }

        /// <summary>
        /// An int, while Contain20 and Contain40 are short, so only this count can exceed 32767.
        /// </summary>
        [DataMember(Order = 8)]
        public Nullable<int> Contain45 { get; set; }

        [DataMember(Order = 6)]
        public Nullable<float> Grain { get; set; }

        [DataMember(Order = 11)]
        [StringLength(20)]
        public string HoldName { get; set; }

        [DataMember(Order = 7)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Stored as a byte rather than a bool, so consumers read it as a number.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        public byte IsUpperWingTankFeeding { get; set; }

        [DataMember(Order = 5)]
        public Nullable<decimal> Length { get; set; }

        [DataMember(Order = 4)]
        public Nullable<int> ReeferPlugs { get; set; }


        /// <summary>
        /// Key marks the hold's identifying property for frameworks that read DataAnnotations.
        /// </summary>
        [DataMember(Order = 1)]
        [Key]
        [StringLength(12)]
        public string VchId { get; set; }

        [DataMember(Order = 15)]
        [StringLength(200)]
        public string VchRemarks { get; set; }

        [DataMember(Order = 14)]
        public Nullable<float> VchVolume { get; set; }


        [DataMember(Order = 2)]
        [Required]
        [StringLength(12)]
        public string VesId { get; set; }
    }
}
