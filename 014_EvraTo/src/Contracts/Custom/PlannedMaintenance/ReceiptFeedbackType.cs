/*
 * Defines one feedback type: its id and label, whether it is a rating, and whether it accepts user
 * input.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReceiptFeedbackType
    {
        public string FeedbackTypeId { get; set; }

        public bool IsRating { get; set; }

        public string FeedbackType { get; set; }

        public bool AcceptUserInput { get; set; }
    }
}
