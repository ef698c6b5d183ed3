namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Negative values are transient processing states; zero is Failed, and the value 2 is unused.
    /// </summary>
    public enum NewCloudUploadStatus
    {
        ReadyForProcessing = -1,
        Processing = -2,
        Failed = 0,
        InCloud =1,        
        InFileSystem = 3,
        Deleted = 4,
        LocalFileNotFound = 5,

        New = 6,

        Scanned = 7
    }
}
