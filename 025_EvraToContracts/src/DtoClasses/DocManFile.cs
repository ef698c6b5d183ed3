/*
 * Holds a document-manager file with its raw bytes, location, request state, vessel and view
 * history. File carries the entire content inline, so each serialized instance is as large as the
 * file it holds plus its metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class DocManFile
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 2)]
        public string DmfId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 3)]
        public string DmId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 4)]
        public string EttId { get; set; }

        /// <summary>
        /// File and Version share Order 20, and ties are written alphabetically, so File precedes
        /// Version on the wire.
        /// </summary>
        [DataMember(Order = 20)]
        public byte[] File { get; set; }

        [StringLength(250)]
        [DataMember(Order = 6)]
        public string Filename { get; set; }

        [StringLength(200)]
        [DataMember(Order = 7)]
        public string Filepath { get; set; }

        [DataMember(Order = 16)]
        public Nullable<int> Filesize { get; set; }

        /// <summary>
        /// Filetype and Notes both use Order 17, so by the alphabetical tie rule Filetype is
        /// written before Notes.
        /// </summary>
        [StringLength(10)]
        [DataMember(Order = 17)]
        public string Filetype { get; set; }

        [Required]
        [DataMember(Order = 8)]
        public bool Isrequested { get; set; }

        [Required]
        [DataMember(Order = 18)]
        public bool IsVesselSensitive { get; set; }

        /// <summary>
        /// Required makes empty or whitespace-only Notes fail validation, while any other text up
        /// to 1000 characters passes.
        /// </summary>
        [StringLength(1000)]
        [Required]
        [DataMember(Order = 17)]
        public string Notes { get; set; }

        [DataMember(Order = 19)]
        public Nullable<System.DateTime> RequestedTransferDate { get; set; }

        [StringLength(20)]
        [DataMember(Order = 9)]
        public string UpdatedBy { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 10)]
        public string UpdatedByName { get; set; }

        [DataMember(Order = 11)]
        public Nullable<System.DateTime> UpdatedOn { get; set; }

        [DataMember(Order = 20)]
        public Nullable<int> Version { get; set; }

        [StringLength(12)]
        [DataMember(Order = 12)]
        public string VesId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 13)]
        public string VesselName { get; set; }

        /// <summary>
        /// Each view log is a nested contract type of its own, serialized inline as a list; a null
        /// list is written as nil, not as an empty list.
        /// </summary>
        [DataMember(Order = 14)]
        public List<EvraTo.Contracts.Custom.DocumentManager.DocManViewLog> ViewLog { get; set; }
    }

}
