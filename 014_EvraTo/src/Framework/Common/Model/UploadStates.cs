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
        // The other states the modules name.
        FailedToSave,
        Pending,
        Saved,
        ApplyingUpdateFailed,
        Editing,
        Saving,
        Queued,
        ReadyToUpload,
        NotUploaded,
        Ready,
        NotReady,
        Selected,
        Existing,
        Completed,
        // The other names the modules give the same states.
        None = Valid,
        Failure = Error,
        UploadedSuccessfully = Uploaded,
        SUSSECFULLY_UPLOADED = Uploaded,
        NowUploaded = Uploaded,
        DocumentUploadedOk = Uploaded,
        Complete = Uploaded,
        CompleteSuccessful = Uploaded,
        Success = Uploaded,
        Fail = Error,
        Failed = Error,
        CompleteError = Error,
        NowUploading = Uploading,
        Idle = Valid,
        ValidationSucceed = Valid,
        ValidationFailed = Invalid
    }
}
