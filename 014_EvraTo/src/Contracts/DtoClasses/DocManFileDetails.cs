/*
 * Carries file metadata and, optionally, the file's raw bytes in one object, with no logic. File
 * stays null until assigned, so metadata can travel without content.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class DocManFileDetails
    {
        public string DmfId { get; set; }
        public string DmId { get; set; }
        public string EttId { get; set; }
        /// <summary>
        /// Holds the whole content in memory, so the object grows with the file; callers that move
        /// only metadata can leave it null.
        /// </summary>
        public byte[] File { get; set; }
        public string Filename { get; set; }
        public string Filepath { get; set; }
        public Nullable<int> FileProperties { get; set; }
        /// <summary>
        /// Nullable int, so null marks "not set" and the largest value it holds is int.MaxValue.
        /// </summary>
        public Nullable<int> Filesize { get; set; }
        public string Filetype { get; set; }
        public bool Isdeleted { get; set; }
        public bool Isrequested { get; set; }
        public bool IsVesselSensitive { get; set; }
        public string Notes { get; set; }
        public Nullable<System.DateTime> RequestedTransferDate { get; set; }
        /// <summary>
        /// Non-nullable int, so an unassigned instance reads 0.
        /// </summary>
        public int Version { get; set; }
        public string VesId { get; set; }
    }
}
