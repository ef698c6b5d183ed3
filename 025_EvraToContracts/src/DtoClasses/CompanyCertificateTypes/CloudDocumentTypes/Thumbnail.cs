/*
 * Data contract with one identifier, ThbId, which must be non-blank and at most 12 characters to
 * pass validation.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyCertificateTypes.CloudDocumentTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Thumbnail
    {
        #region Class Properties

        [StringLength(12)]
        [Required]
        [DataMember(Order=1)] 
        public string ThbId { get; set; }
        #endregion
    }
}
