/*
 * Holds a role's TroId key, name and active flag plus two counts as a data contract, with RoleName
 * limited to 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class PTOMRoleDetail
    {
        /// <summary>
        /// UserCount and CategoryCount have no Order, so a DataContractSerializer writes them
        /// first, alphabetically as CategoryCount then UserCount, before TroId at Order 1.
        /// </summary>
        [DataMember]
        public int UserCount { get; set; }
        [DataMember]
        public int CategoryCount { get; set; }
        [DataMember(Order = 3)]
        [Required]
        public bool IsActive { get; set; }
        [DataMember(Order = 2)]
        [StringLength(100)]
        [Required]
        public string RoleName { get; set; }
        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string TroId { get; set; }
    }
}
