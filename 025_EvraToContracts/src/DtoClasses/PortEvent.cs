/*
 * Carries one port event for a vessel as a data contract keyed by PosId, with PsfId and VesId
 * required. Most members are nullable readings, so an unset reading stays null rather than zero.
 * IsCargoAddedFromService and the three crew name fields have no Order and serialize first, while
 * IsPsfLop and LastUpdatedEventDate carry no DataMember and stay out of the contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.PortEventTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class PortEvent
    {
        [DataMember]
        public bool IsCargoAddedFromService { get; set; }
        [DataMember]
        public string CrewForeName { get; set; }
        [DataMember]
        public string CrewSurName { get; set; }
        [DataMember]
        public string CrewMiddleName { get; set; }

        [DataMember(Order = 30)]
        [StringLength(12)]
        public string CrwId { get; set; }

        [DataMember(Order = 31)]
        [StringLength( 12)]
        public string CrwIdTp { get; set; }

        /// <summary>
        /// Nested object from the PortEventTypes namespace, null unless assigned, and serialized at
        /// Order 29 between PsfSecurity (28) and CrwId (30).
        /// </summary>
        [DataMember(Order = 29)]
        public PosAttributeLookup PosAttributeLookup { get; set; } 

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string PosId { get; set; }

        [DataMember(Order = 2)]
        [StringLength( 3)]
        public string PpfId { get; set; }

        /// <summary>
        /// int.MaxValue length, so the comment text is effectively unbounded.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength( 2147483647)]
        public string PsfComment { get; set; }

        [DataMember(Order = 4)]
        public decimal? PsfDistance { get; set; }

        [DataMember(Order = 5)]
        public float? PsfDo { get; set; }

        [DataMember(Order = 6)]
        public decimal? PsfDoother { get; set; }

        [DataMember(Order = 7)]
        [StringLength( 7)]
        public string PsfDur { get; set; }

        [DataMember(Order = 8)]
        public float? PsfDurD { get; set; }

        [DataMember(Order = 9)]
        public float? PsfFoMe { get; set; }

        [DataMember(Order = 10)]
        public float? PsfFoother { get; set; }

        [DataMember(Order = 11)]
        public DateTime? PsfFrom { get; set; }

        [DataMember(Order = 12)]
        public decimal? PsfGo { get; set; }

        /// <summary>
        /// Order 18 places it between PsfLsfo (17) and PsfLsfoOther (19), not beside PsfGo at Order
        /// 12.
        /// </summary>
        [DataMember(Order = 18)]
        public decimal? PsfGoother { get; set; }

        [DataMember(Order = 13)]
        [StringLength(12)]
        [Required]
        public string PsfId { get; set; }

        /// <summary>
        /// Shares Order 27 with VesId; a DataContractSerializer breaks such ties alphabetically, so
        /// PsfIsInBound is written before VesId.
        /// </summary>
        [DataMember(Order = 27)]
        public bool? PsfIsInBound { get; set; }

        [DataMember(Order = 33)]
        public bool? PsfIsIncompleteEvent { get; set; }

        [DataMember(Order = 14)]
        public decimal? PsfLngMe { get; set; }

        [DataMember(Order = 15)]
        public decimal? PsfLngOther { get; set; }

        /// <summary>
        /// Byte? holds 0 to 255 or null, the same range as PsfOut below.
        /// </summary>
        [DataMember(Order = 16)]
        public Byte? PsfLop { get; set; }

        [DataMember(Order = 17)]
        public float? PsfLsfo { get; set; }

        [DataMember(Order = 19)]
        public float? PsfLsfoOther { get; set; }

        [DataMember(Order = 20)]
        public bool? PsfOffHire { get; set; }

        [DataMember(Order = 21)]
        public byte? PsfOut { get; set; }

        [DataMember(Order = 22)]
        public decimal? PsfQuantity { get; set; }

        [DataMember(Order = 28)]
        [StringLength( 12)]
        public string PsfSecurity { get; set; }

        [DataMember(Order = 23)]
        public DateTime? PsfTo { get; set; }

        [DataMember(Order = 24)]
        [StringLength( 20)]
        public string PsfUpdatedBy { get; set; }

        [DataMember(Order = 25)]
        public DateTime? PsfUpdatedOn { get; set; }

        [DataMember(Order = 32)]
        [StringLength(12)]
        public string RankId { get; set; }

        [DataMember(Order = 27)]
        [StringLength(12)]
        [Required]
        public string VesId { get; set; }
        /// <summary>
        /// No DataMember, so neither this nor LastUpdatedEventDate is written by a
        /// DataContractSerializer.
        /// </summary>
        public bool IsPsfLop { get; set; }
        public DateTime? LastUpdatedEventDate { get; set; }
    }
}
