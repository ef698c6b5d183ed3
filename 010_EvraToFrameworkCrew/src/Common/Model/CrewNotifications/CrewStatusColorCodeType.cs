namespace EvraTo.Framework.Common.Model.CrewNotifications
{
    /// <summary>
    /// The colour code categories asked for by name (nameof) from the crew status colour codes.
    /// </summary>
    public enum CrewStatusColorCodeType
    {
        NotificationStatus
    }
}
