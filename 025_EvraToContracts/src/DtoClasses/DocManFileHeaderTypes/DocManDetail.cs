/*
 * Data contract with one FolderName, which validation requires to be non-blank and at most 128
 * characters.
 */
namespace EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class DocManDetail
    {
        #region Class Properties

        [StringLength(128)]
        [Required]
        [DataMember(Order=1)] 
        public string FolderName { get; set; }
        #endregion
    }
}
