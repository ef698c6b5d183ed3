/*
 * Holds a client id, user name and password with the UTC time they were authenticated, as a data
 * contract whose annotations let a validator check required values and lengths before the record
 * is stored or sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    [Serializable]
    [DataContract]
    public class ApiCredentialCache 
    {
        
        [Required]
        [DataMember(Order=1)]
        public System.DateTime AuthenticatedUtc { get; set; }
        
        [Required]
        [StringLength(150)]
        [DataMember(Order=2)]
        public string ClientId { get; set; }
        
        /// <summary>
        /// CredentialId is the key and has no Required, because an int always has a value; for the
        /// same reason, Required on AuthenticatedUtc never fails.
        /// </summary>
        [DataMember(Order=3)]
        [Key]
        public int CredentialId { get; set; }
        
        [Required]
        [StringLength(150)]
        [DataMember(Order=4)]
        public string Password { get; set; }
        
        [Required]
        [StringLength(150)]
        [DataMember(Order=5)]
        public string Username { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public ApiCredentialCache()
        {
        }
    }
}
