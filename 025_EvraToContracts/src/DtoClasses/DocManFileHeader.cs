/*
 * Summarises a stored document-manager file without its content bytes, adding a display name,
 * folder id, detail object and cloud view logs. It is the element type of
 * DocManDirectory.UnreadFiles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class DocManFileHeader
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 6)]
        public string DmfId {get;set;}

        [StringLength(12)]
        [DataMember(Order = 14)]
        public string DmId {get;set;}

        /// <summary>
        /// DisplayName has Order 1 and no length cap, so it leads the serialized element and may
        /// hold text of any length.
        /// </summary>
        [DataMember(Order = 1)]
        public string DisplayName {get;set;}

        /// <summary>
        /// The list element type lives in DocManFileHeaderTypes, so it is a different type from the
        /// top-level DocManCloudFileViewLog despite the shared name.
        /// </summary>
        [DataMember(Order = 9)]
        public List<EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes.DocManCloudFileViewLog> DocManCloudFileViewLogs {get;set;}

        [DataMember(Order = 18)]
        public EvraTo.Contracts.DtoClasses.DocManFileHeaderTypes.DocManDetail DocManDetail {get;set;}

        [StringLength(12)]
        [DataMember(Order = 15)]
        public string EttId {get;set;}

        [StringLength(250)]
        [DataMember(Order = 2)]
        public string Filename {get;set;}

        [StringLength(200)]
        [DataMember(Order = 3)]
        public string Filepath {get;set;}

        /// <summary>
        /// FileProperties and Version both use Order 22, and ties go alphabetically, so
        /// FileProperties is written first.
        /// </summary>
        [DataMember(Order = 22)]
        public Nullable<int> FileProperties {get;set;}

        [DataMember(Order = 4)]
        public Nullable<int> Filesize {get;set;}

        [StringLength(10)]
        [DataMember(Order = 5)]
        public string Filetype {get;set;}

        [Required]
        [DataMember(Order = 7)]
        public bool Isrequested {get;set;}

        [Required]
        [DataMember(Order = 20)]
        public bool IsVesselSensitive {get;set;}

        [StringLength(1000)]
        [Required]
        [DataMember(Order = 19)]
        public string Notes {get;set;}

        [DataMember(Order = 21)]
        public Nullable<System.DateTime> RequestedTransferDate {get;set;}

        [StringLength(20)]
        [DataMember(Order = 13)]
        public string UpdatedBy {get;set;}

        [StringLength(50)]
        [Required]
        [DataMember(Order = 10)]
        public string UpdatedByName {get;set;}

        [DataMember(Order = 12)]
        public Nullable<System.DateTime> UpdatedOn {get;set;}

        /// <summary>
        /// Unlike DocManFile.Version this is a plain int, so a missing value deserializes as 0 and
        /// Required can never fail for it.
        /// </summary>
        [Required]
        [DataMember(Order = 22)]
        public int Version {get;set;}

        [StringLength(12)]
        [DataMember(Order = 8)]
        public string VesId {get;set;}

        [StringLength(60)]
        [Required]
        [DataMember(Order = 11)]
        public string VesselName {get;set;}

    }

}
