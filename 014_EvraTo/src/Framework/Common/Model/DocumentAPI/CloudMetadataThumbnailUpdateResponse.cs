/*
 * A thumbnail id and a nullable flag for whether the metadata was updated.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudMetadataThumbnailUpdateResponse
    {
        public string ThumbnailId { get; set; }

        public bool? IsMetaDataUpdated { get; set; }
    }
}
