namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Presents the additional details of the answer configured.
    /// </summary>
    public class AnswerAdditionalDetail
    {
        /// <summary>
        /// Gets or sets the alert unique identifier.
        /// </summary>
        public string AldId { get; set; }
    }
}
