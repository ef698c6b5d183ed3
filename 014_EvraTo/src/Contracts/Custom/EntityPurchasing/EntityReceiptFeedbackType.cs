/*
 * Describes one receipt feedback type, whether it is a rating and whether it accepts user input.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityReceiptFeedbackType
    {
        public string FeedbackTypeId { get; set; }
        public bool IsRating { get; set; }
        public string FeedbackType { get; set; }
        public bool AcceptUserInput { get; set; }
    }
}
