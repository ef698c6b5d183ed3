/*
 * Names the two blob stores a media file may be kept in; AmazonS3 is 0 and therefore the default.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public enum MediaStorageType
    {
        AmazonS3 = 0,
        AzureBlob = 1,
    }
}
