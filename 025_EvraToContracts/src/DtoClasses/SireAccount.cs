/*
 * Stores one account record with its key, site id, user id, password, account id, description and
 * token. The attributes use full namespace names instead of a using directive, which doesn't
 * change their effect. The wire order runs SiaId, SiteId, SiaUserId, SiaPassword, SiaAccountId,
 * SiaDescription, SiaToken.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SireAccount
    {

        [StringLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string SiaAccountId { get; set; }
        [StringLength(100)]
        [Required]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string SiaDescription { get; set; }
        [StringLength(12)]
        [Key]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string SiaId { get; set; }
        /// <summary>
        /// SiaPassword is a required string of up to 50 characters and is serialized with the other
        /// members.
        /// </summary>
        [StringLength(50)]
        [Required]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string SiaPassword { get; set; }
        /// <summary>
        /// SiaToken is optional, may be null and holds up to 500 characters.
        /// </summary>
        [StringLength(500)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string SiaToken { get; set; }
        [StringLength(50)]
        [Required]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string SiaUserId { get; set; }
        [StringLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string SiteId { get; set; }

    }
}
