/*
 * Describes one document-manager folder plus display data built around it. SubFolders nests
 * instances of the same type, so a whole folder tree travels as one object graph, with each child
 * written inline inside its parent.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using System;
using System.Collections.Generic;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class DocManDirectory
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string DmId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and the 128-character cap
        /// applies on top of that.
        /// </summary>
        [StringLength(128)]
        [Required]
        [DataMember(Order = 2)]
        public string Foldername { get; set; }


        [Required]
        [DataMember(Order = 12)]
        public bool IsAutoDownload { get; set; }

        [DataMember(Order = 13)]
        public Nullable<bool> IsAutoSubscribed { get; set; }

        [Required]
        [DataMember(Order = 11)]
        public bool IsOfficeOnly { get; set; }

        [Required]
        [DataMember(Order = 10)]
        public bool IsVesselSensitive { get; set; }

        /// <summary>
        /// Parentid shares the 12-character limit of DmId, and null passes validation because
        /// StringLength ignores null.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string Parentid { get; set; }

        [StringLength(12)]
        [DataMember(Order = 4)]
        public string Siteid { get; set; }

        [StringLength(20)]
        [DataMember(Order = 5)]
        public string UpdatedBy { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 6)]
        public string UpdatedByName { get; set; }

        [DataMember(Order = 7)]
        public Nullable<System.DateTime> UpdatedOn { get; set; }

        [StringLength(12)]
        [DataMember(Order = 8)]
        public string VesId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 9)]
        public string VesselName { get; set; }

        /// <summary>
        /// The members from here down carry no Order, so DataContractSerializer writes them before
        /// all ordered members, alphabetically; for example, FullFolderName comes ahead of DmId.
        /// </summary>
        [DataMember]
        public bool IsSubscribed { get; set; }

        [DataMember]
        public List<DocManDirectory> SubFolders { get; set; }

        [DataMember]
        public string FullFolderName { get; set; }

        [DataMember]
        public int SubscribedUnreadCount { get; set; }

        [DataMember]
        public List<DocManFileHeader> UnreadFiles { get; set; }
    }

}
