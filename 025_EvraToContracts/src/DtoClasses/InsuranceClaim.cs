/*
 * Carries one insurance claim record as a data-contract DTO with no behaviour of its own.
 * DataMember orders set the element sequence used by DataContractSerializer. StringLength,
 * Required and Key matter only to validators or mapping code that read data annotations, and
 * serialization itself checks none of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	/// <summary>
	/// Serializable lets field-copying formatters handle instances as well; every property is an
	/// auto-property, so its hidden backing field is what such formatters copy.
	/// </summary>
	[DataContract]
	[Serializable]
    public class InsuranceClaim
    {
        [StringLength(50)]
        [DataMember(Order = 1)]
        public string AccNumber { get; set; }

        /// <summary>
        /// Order values only rank members against each other, so gaps such as the missing 14, 18,
        /// 19 and 27 change nothing on the wire.
        /// </summary>
        [DataMember(Order = 20)]
        public bool? AtSea { get; set; }

        [DataMember(Order = 2)]
        public DateTime? ClosedDate { get; set; }

        [DataMember(Order = 3)]
        public decimal? Costs { get; set; }

        [StringLength(4)]
        [DataMember(Order = 28)]
        public string CoyId { get; set; }

        [DataMember(Order = 4)]
        public DateTime? Date { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so this StringLength sets no practical cap.
        /// </summary>
        [StringLength(2147483647)]
        [DataMember(Order = 6)]
        public string Description { get; set; }

        [DataMember(Order = 21)]
        public bool? HasDocument { get; set; }

        /// <summary>
        /// A validator rejects an Id longer than 12 characters, for example a 13-character one.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order = 7)]
        public string Id { get; set; }

        [Required]
        [StringLength(50)]
        [DataMember(Order = 25)]
        public string InsuranceType { get; set; }

        [DataMember(Order = 5)]
        public bool? IsDeleted { get; set; }

        [Required]
        [StringLength(150)]
        [DataMember(Order = 8)]
        public string Name { get; set; }

        [StringLength(50)]
        [DataMember(Order = 9)]
        public string Number { get; set; }

        [StringLength(12)]
        [DataMember(Order = 26)]
        public string NumberAux { get; set; }

        [DataMember(Order = 10)]
        public DateTime? OpenDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 22)]
        public string PortFrom { get; set; }

        [StringLength(12)]
        [DataMember(Order = 23)]
        public string PortTo { get; set; }

        [StringLength(6)]
        [DataMember(Order = 15)]
        public string SystemArea { get; set; }

        [StringLength(30)]
        [DataMember(Order = 29)]
        public string SystemAreaDescription { get; set; } // SystemAreaDescription (Length: 30)

        [StringLength(50)]
        [DataMember(Order = 16)]
        public string Title { get; set; }

        [StringLength(12)]
        [DataMember(Order = 17)]
        public string TypeId { get; set; } // TypeId (Length: 12)

        [StringLength(20)]
        [DataMember(Order = 11)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 12)]
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// VesId shares Order 15 with SystemArea; members with equal Order are written
        /// alphabetically, so SystemArea comes before VesId.
        /// </summary>
        [Required]
        [StringLength(12)]
        [DataMember(Order = 15)]
        public string VesId { get; set; }

        [Required]
        [StringLength(60)]
        [DataMember(Order = 24)]
        public string VesName { get; set; }

        [StringLength(100)]
        [DataMember(Order = 13)]
        public string Where { get; set; }

        /// <summary>
        /// PosId, PortId and PortName carry no Order, so they are written before every ordered
        /// member, sorted by name: PortId, PortName, PosId, then AccNumber at Order 1. They also
        /// have no length limit.
        /// </summary>
        [DataMember]
        public string PosId { get; set; }

        [DataMember]
        public string PortId { get; set; }

        [DataMember]
        public string PortName { get; set; }
    }
}
