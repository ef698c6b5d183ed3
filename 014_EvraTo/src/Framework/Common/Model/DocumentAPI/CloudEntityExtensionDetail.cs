/*
 * Settings for one file extension within a cloud entity: its name, group and extension, maximum
 * upload size, download logging and compression, the upload and download implementation names,
 * target table and EtxId, and the thumbnail and pre-signed upload flags.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudEntityExtensionDetail
    {
        public string DetName { get; set; }

        public int CteMaxUploadSize { get; set; }

        public bool CteCaptureDownloadLog { get; set; }

        public string DetExtension { get; set; }

        public bool? CteAllowCompression { get; set; }

        public string CloudImplementationUpload { get; set; }

        public string CloudImplementationDownload { get; set; }

        public string TableName { get; set; }

        public bool? IsPreSignUrlUpload { get; set; }
        public bool? EtxGenerateThumbnail { get; set; }

        public string EtxId { get; set; }

        public string DetGroupName { get; set; }
    }
}
