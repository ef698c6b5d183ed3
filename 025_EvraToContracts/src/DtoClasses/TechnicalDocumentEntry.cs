/*
 * Describes one technical document entry keyed by DocId. CloudDocumentId, CoyId, OrderNo, FileName
 * and Title are required. The nested CloudDocument serializes between FileName and Title.
 * CloudStatus is a nullable CloudUploadStatus from the shared document enumerations, so an entry
 * can exist with no upload status at all.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.TechnicalDocumentEntryTypes;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class TechnicalDocumentEntry
    {
        #region Constructors




        #endregion

        #region Properties
        /// <summary>
        /// The nested CloudDocument has Order 11, so it is written between FileName (10) and Title
        /// (12).
        /// </summary>
        [DataMember(Order = 11)]

        public CloudDocument CloudDocument { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=8)]

        public string CloudDocumentId { get; set; }
        [DataMember(Order=7)]

        public CloudUploadStatus? CloudStatus { get; set; }
        [StringLength(4)]
      [Required]
      [DataMember(Order=4)]

        public string CoyId { get; set; }
        [StringLength(50)]
      [DataMember(Order=3)]

        public string CreatedBy { get; set; }
        [DataMember(Order=2)]

        public DateTime? CreatedOn { get; set; }
        [StringLength(255)]
      [DataMember(Order=9)]

        public string Description { get; set; }
        [StringLength(12)]
      [Key]
      [DataMember(Order=1)]

        public string DocId { get; set; }
        /// <summary>
        /// This member shares Order 9 with Description. When Orders are equal,
        /// DataContractSerializer sorts by name, so Description is written before
        /// DocumentCategoryId.
        /// </summary>
        [StringLength(12)]
      [DataMember(Order=9)]

        public string DocumentCategoryId { get; set; }
        [StringLength(255)]
      [Required]
      [DataMember(Order=10)]

        public string FileName { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=5)]

        public string OrderNo { get; set; }
        [StringLength(250)]
      [Required]
      [DataMember(Order=12)]

        public string Title { get; set; }
        #endregion



    }
}
