namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// NotReceived is first, so it is the default for an unset field.
    /// </summary>
    public enum DataState
    {
        NotReceived,
        Requested,
        Received,
        Failed,
        // Data once received that must be fetched again.
        Stale,
        // The other names the callers give the same states.
        Busy = Requested,
        Fresh = Received
    }
}
