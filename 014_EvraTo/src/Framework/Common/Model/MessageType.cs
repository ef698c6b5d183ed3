namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Selects how IUIMessage presents a message.
    /// </summary>
    public enum MessageType
    {
        Success,
        Failure,
        Warning,
        VesselAlert,
        Information
    }
}
