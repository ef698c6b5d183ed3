namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>
    /// The cloud state of an interface document's record: its details saved, then its upload
    /// requested.
    /// </summary>
    public enum CloudStatus
    {
        DetailsSaved,
        UploadRequested
    }
}
