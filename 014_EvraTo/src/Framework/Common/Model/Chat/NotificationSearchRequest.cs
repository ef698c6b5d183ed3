namespace EvraTo.Framework.Common.Model.Chat
{
    /// <summary>
    /// What the chat page needs to list a user's chats: who the user is, the token for the
    /// notification service, the application and, optionally, the record the chats are about.
    /// </summary>
    public class NotificationSearchRequest
    {
        public string UserId { get; set; }

        public string UserEmailId { get; set; }

        public string NotificationJwtToken { get; set; }

        public int ApplicationId { get; set; }

        public string ReferenceIdentifier { get; set; }
    }
}
