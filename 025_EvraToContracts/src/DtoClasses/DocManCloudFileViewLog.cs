/*
 * Carries one record of a document-manager file being viewed, with the viewer, vessel and
 * timestamps, as a serializable data contract. The DataMember Order values fix the element
 * sequence, so the wire order starts DmfId, Isdeleted, ActionedByUser, DmlId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class DocManCloudFileViewLog
    {
        /// <summary>
        /// A bool is never null, so Required always passes here and false is accepted as a value.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public bool ActionedByUser { get; set; }

        [StringLength(12)]
        [DataMember(Order = 1)]
        public string DmfId { get; set; }

        /// <summary>
        /// Key marks DmlId as the record identity for consumers of the annotations; StringLength
        /// caps it at 12 characters but still lets null through.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string DmlId { get; set; }

        [Required]
        [DataMember(Order = 2)]
        public bool Isdeleted { get; set; }

        [StringLength(20)]
        [DataMember(Order = 11)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 10)]
        public Nullable<System.DateTime> UpdatedOn { get; set; }

        [DataMember(Order = 9)]
        public EvraTo.Contracts.DtoClasses.DocManCloudFileViewLogTypes.UserDetail UserDetail { get; set; }

        [StringLength(20)]
        [DataMember(Order = 7)]
        public string UsrId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 8)]
        public string VesId { get; set; }

        [StringLength(60)]
        [DataMember(Order = 5)]
        public string VesselName { get; set; }

        [DataMember(Order = 6)]
        public Nullable<System.DateTime> Viewdate { get; set; }

    }

}
