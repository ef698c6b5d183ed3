/*
 * Chat message category: numeric id, name, and template text for the message and its context
 * payload.
 */
namespace EvraTo.Framework.Common.Model.Chat
{
    public class MessageCategoryDetails
    {
        public string ContextPayloadTemplate { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string MessageTemplate { get; set; }
    }
}
