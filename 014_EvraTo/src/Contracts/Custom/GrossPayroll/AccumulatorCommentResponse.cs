/*
 * Carries comment text with its PayscaleId and update time. CommentUpdatedOn is non-nullable, so
 * when unset it holds DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AccumulatorCommentResponse
    {
        public string PayscaleId { get; set; }
        public DateTime CommentUpdatedOn { get; set; }
        public string Comments { get; set; }

    }
}
