/*
 * Data contract nested under DocManFileHeaderTypes, holding a DisplayName that must be non-blank
 * and no longer than 50 characters.
 */
namespace EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes.DocManCloudFileViewLogTypes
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
