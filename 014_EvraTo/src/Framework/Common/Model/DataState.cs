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
        Failed
    }
}
