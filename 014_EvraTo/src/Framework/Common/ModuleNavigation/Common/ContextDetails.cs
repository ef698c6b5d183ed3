namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// What a tab or dialog carries for chat and tickets raised from it: the record identifiers
    /// of the screen, and the chat and ticket started there.
    /// </summary>
    public class ContextDetails
    {
        public string[] ContextData { get; set; }

        public CreateChannelParameters ChatData { get; set; }

        public CreateTicketParameters TicketData { get; set; }
    }
}
