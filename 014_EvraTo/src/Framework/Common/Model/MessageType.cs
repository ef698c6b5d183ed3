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
        Information,
        // The other names the modules give the same presentations.
        Error = Failure,
        Failed = Failure,
        Critical = Failure,
        Alert = Warning,
        Info = Information,
        Message = Information
    }
}
