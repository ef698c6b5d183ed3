/*
 * Data contract with a single UserName, which validation requires to be non-blank and no longer
 * than 50 characters.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyAuditLogTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class UserDetail
    {
        #region Class Properties

        [StringLength(50)]
        [Required]
        [DataMember(Order=1)] 
        public string UserName { get; set; }
        #endregion
    }
}
