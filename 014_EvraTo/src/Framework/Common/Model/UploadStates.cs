namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Describes the different upload states
    /// </summary>
    public enum UploadStates
    {
        /// <summary>
        /// Ordinal order is implicit, so new states go at the end.
        /// </summary>
        Valid,
        Invalid,
        Uploading,
        Uploaded,
        Error,
        // The other names the modules give the same states.
        None = Valid,
        Completed = Uploaded,
        Failure = Error
    }
}
