/*
 * Names a cloud file to download by table, identifier, file name and EtxId.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudFileDownloadRequest
    {
        public string TableName { set; get; }

        public string Identifier { set; get; }

        public string FileName { set; get; }

        public string EtxId { set; get; }
    }
}
