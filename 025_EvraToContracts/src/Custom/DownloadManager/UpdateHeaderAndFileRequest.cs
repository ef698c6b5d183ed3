/*
 * Data contract that reports download progress for a server header and file, with a log status,
 * remarks and vessel id. Flags and dates are nullable so they can be left unset; the file count is
 * not nullable and defaults to zero.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [DataContract]
    public class UpdateHeaderAndFileRequest
    {
        [DataMember]
        public string ServerHeaderId { get; set; }
        [DataMember]
        public string ServerFileId { get; set; }
        [DataMember]
        public string LogStatus { get; set; }
        [DataMember]
        public bool? IsDownloaded { get; set; }
        [DataMember]
        public DateTime? DownloadOn { get; set; }
        [DataMember]
        public bool? IsErrorDuringDownload { get; set; }
        [DataMember]
        public DateTime? ErrorDate { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public int TotalNumberOfFilesDownloaded { get; set; }
    }
}
