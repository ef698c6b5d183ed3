namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Presents the additional details of the question answer configured.
    /// </summary>
    public class QuestionAnswerAdditionalDetail
    {
        /// <summary>
        /// Gets or sets a value indicating whether an attachment is required.
        /// </summary>
        public bool IsAttachmentRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a comment is required.
        /// </summary>
        public bool IsCommentRequired { get; set; }
    }
}
