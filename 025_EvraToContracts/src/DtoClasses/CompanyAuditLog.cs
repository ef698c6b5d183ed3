/*
 * Records one audit event for a company: the event text of up to 7000 characters, who made the
 * change and when, and optional Role and UserDetail objects whose types sit under
 * CompanyAuditLogTypes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// No member carries [Key], so consumers that rely on data annotations find no identifier on
    /// this type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyAuditLog 
    {
        
        [Required]
        [StringLength(7000)]
        [DataMember(Order=1)]
        public string AuditLogEvent { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=5)]
        public string CompanyId { get; set; }
        
        [DataMember(Order=7)]
        public EvraTo.Contracts.DtoClasses.CompanyAuditLogTypes.Role Role { get; set; }
        
        [StringLength(20)]
        [DataMember(Order=6)]
        public string RoleIdentifier { get; set; }
        
        [StringLength(20)]
        [DataMember(Order=2)]
        public string UpdatedBy { get; set; }
        
        /// <summary>
        /// UpdatedOn is non-nullable and always has a value, while UpdatedOnUtc may be null, so
        /// code reading the UTC time must handle its absence.
        /// </summary>
        [Required]
        [DataMember(Order=3)]
        public System.DateTime UpdatedOn { get; set; }
        
        [DataMember(Order=4)]
        public System.Nullable<System.DateTime> UpdatedOnUtc { get; set; }
        
        [DataMember(Order=8)]
        public EvraTo.Contracts.DtoClasses.CompanyAuditLogTypes.UserDetail UserDetail { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public CompanyAuditLog()
        {
        }
    }
}
