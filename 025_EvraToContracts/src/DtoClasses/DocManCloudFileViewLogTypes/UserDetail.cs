/*
 * Data contract with one DisplayName that validation requires to be non-blank and limited to 50
 * characters.
 */
namespace EvraTo.Contracts.DtoClasses.DocManCloudFileViewLogTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class UserDetail
    {
        #region Contained Class Properties

        [StringLength(50)]
        [Required]
        [DataMember(Order=1)] 
        public string DisplayName { get; set; }
        #endregion
    }
}
