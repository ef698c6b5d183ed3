namespace EvraTo.Framework.Common.Model.Chat
{
    /// <summary>
    /// A chat notification pushed by the notification hub ("BroadcastNotificationResult"). It is
    /// only passed on to Messenger listeners, who refresh the unread chat count.
    /// </summary>
    public class Notification
    {
    }
}
