namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Negative values are transient processing states; zero is Failed.
    /// </summary>
    public enum NewCloudUploadStatus
    {
        ReadyForProcessing = -1,
        Processing = -2,
        Failed = 0,
        InCloud =1,        
        File_Uploaded_TO_Cloud = 2,
        InFileSystem = 3,
        Deleted = 4,
        LocalFileNotFound = 5,

        New = 6,

        Scanned = 7,

        Budget = 8
    }
}
