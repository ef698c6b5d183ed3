namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Payment card search for a crew member.
    /// </summary>
    public class CrewExpenseBankPaymentCardSearchRequest
    {
        /// <summary>
        /// Gets or sets the Crew Id.
        /// </summary>
        /// <value>Crew Id.</value>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the Crew Payment Card Description ID.
        /// </summary>
        public string CrewPaymentCardDetailsId { get; set; }
        /// <summary>
        /// Skips the check on the expense bank details.
        /// </summary>
        public bool SkipExpenseBankDetailsCheck { get; set; }
    }
}
