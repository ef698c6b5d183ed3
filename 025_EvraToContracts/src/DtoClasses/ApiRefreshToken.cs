/*
 * Describes one issued refresh token: the client and subject it belongs to, its issue and expiry
 * times in UTC, and an optional protected ticket string of up to 3000 characters, keyed by
 * TokenId.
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
    public class ApiRefreshToken 
    {
        
        [Required]
        [StringLength(150)]
        [DataMember(Order=1)]
        public string ClientId { get; set; }
        
        [Required]
        [DataMember(Order=2)]
        public System.DateTime ExpiresUtc { get; set; }
        
        [Required]
        [DataMember(Order=3)]
        public System.DateTime IssuedUtc { get; set; }
        
        [StringLength(3000)]
        [DataMember(Order=4)]
        public string ProtectedTicket { get; set; }
        
        [Required]
        [StringLength(150)]
        [DataMember(Order=5)]
        public string Subject { get; set; }
        
        /// <summary>
        /// TokenId is both the key and Required, so an empty or whitespace id fails validation
        /// instead of producing a blank key.
        /// </summary>
        [Required]
        [StringLength(150)]
        [DataMember(Order=6)]
        [Key]
        public string TokenId { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public ApiRefreshToken()
        {
        }
    }
}
