namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// What the chat page needs to open a channel: who the user is, the token for the
    /// notification service, the page address, the chat category and the record the chat is
    /// about (reference, company or vessel), with the message and context it starts with.
    /// </summary>
    public class CreateChannelParameters
    {
        public string UserId { get; set; }

        public string UserEmailId { get; set; }

        public string NotificationJwtToken { get; set; }

        public int ApplicationId { get; set; }

        public string HtmlUrl { get; set; }

        public int CategoryId { get; set; }

        public string ReferenceIdentifier { get; set; }

        public string CoyId { get; set; }

        public string CoyName { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string ContextPayload { get; set; }

        public string DefaultMessage { get; set; }
    }
}
