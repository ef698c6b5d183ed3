/*
 * Carries one vessel component row: its group, type and category ids, the group name, a deleted
 * flag, and nested PTOMType and PTOMCategory objects. The DataMember Order values, not the
 * declaration order, set the order on the wire. PTOMType (3) and PTOMCategory (4) therefore come
 * before PgrName (5), and TypId goes out seventh.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.PTOMMappedVesselComponentTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PTOMMappedVesselComponent
    {
        /// <summary>
        /// TcmId is the key, and like the other ids it is capped at 12 characters.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string TcmId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string PgrId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 7)]
        public string TypId { get; set; }

        [DataMember(Order = 3)]
        public PTOMType PTOMType { get; set; }

        [DataMember(Order = 5)]
        [StringLength(80)]
        [Required]
        public string PgrName { get; set; }

        /// <summary>
        /// A bool can never be null, so Required accepts false as well.
        /// </summary>
        [DataMember(Order = 6)]
        [Required]
        public bool PgrDeleted { get; set; }

        [DataMember(Order = 8)]
        [StringLength(12)]
        public string CatId { get; set; }

        [DataMember(Order = 4)]
        public PTOMCategory PTOMCategory{ get; set; }
    }
}
