namespace EvraTo.Framework.Common.Model.Chat
{
    /// <summary>
    /// A chat channel pushed by the notification hub when the user is added to a channel or the
    /// unread count changes. It is only passed on to Messenger listeners.
    /// </summary>
    public class Channel
    {
    }
}
