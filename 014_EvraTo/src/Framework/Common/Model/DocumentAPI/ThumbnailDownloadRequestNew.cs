/*
 * Request naming the thumbnail to download by its ID string.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>Thumbnail download request</summary>
    public class ThumbnailDownloadRequestNew
    {
        public string ThumbnailId { get; set; }
    }
}
