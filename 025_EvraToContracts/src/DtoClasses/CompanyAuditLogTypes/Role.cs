/*
 * Data contract holding one required RoleName of at most 100 characters. Null, empty or
 * whitespace-only names fail DataAnnotations validation.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyAuditLogTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Role
    {
        #region Class Properties

        [StringLength(100)]
        [Required]
        [DataMember(Order=1)] 
        public string RoleName { get; set; }
        #endregion
    }
}
