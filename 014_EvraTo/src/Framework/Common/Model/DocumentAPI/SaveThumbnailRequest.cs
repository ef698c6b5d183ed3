/*
 * Bundles a cloud file request, EttId and EtxId values, raw thumbnail bytes and an optional
 * metadata update request, for saving a thumbnail.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    
    public class SaveThumbnailRequest
    {
        public CloudFileRequestNew Request { get; set; } 
        public string EttId { get; set; } 
        public string EtxId { get; set; } 
        public byte[] ThumbnailBytes { get; set; } 
        public UpdateDocumentMetadataRequest MetadataRequest { get; set; } // nullable
    }
}
