/*
 * Storage settings for one cloud entity table: its EtxId and table name, file prefix, cloud
 * folder, storage configuration, upload and download implementation names, and nullable thumbnail
 * and pre-signed download flags.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudEntityTableDetail
    {
        public string EtxId { set; get; }

        public string EtxTable { set; get; }

        public bool? EtxGenerateThumbnail { set; get; }

        public string EtxPrefix { set; get; }

        public string EtxCloudFolder { set; get; }

        public string EtxStorageConfiguration { set; get; }

        public string CtcImplementationUpload { set; get; }

        public string CtcImplementationDownload { set; get; }

        public bool? IsPreSignUrlDownload { set; get; }
    }
}
