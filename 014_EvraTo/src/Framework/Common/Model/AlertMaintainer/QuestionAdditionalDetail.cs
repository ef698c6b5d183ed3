namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Presents the additional details of the question configured.
    /// </summary>
    public class QuestionAdditionalDetail
    {
        /// <summary>
        /// Gets or sets a value indicating whether the answer is mandatory.
        /// </summary>
        public bool IsAnswerMandatory { get; set; }
    }
}
