/*
 * Pairs a cargo type name with its keys and a deleted flag. The wire order differs from the
 * declaration order: CargoType (1), CgtId (2), IsDeleted (3), VgtId (4).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PosCargoTypeDetail
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 2)]
        public string CgtId { get; set; }

        [StringLength(6)]
        [Required]
        [DataMember(Order = 4)]
        public string VgtId { get; set; }

        [StringLength(30)]
        [DataMember(Order = 1)]
        public string CargoType { get; set; }

        /// <summary>
        /// Required can't fail on a bool, so false passes.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public bool IsDeleted { get; set; }

    }
}
