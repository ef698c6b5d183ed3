namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// ValidateCrewForPaymentCardResponse
    /// </summary>
    public class ValidateCrewForPaymentCardResponse
    {
        /// <summary>
        /// Gets or Sets ValidCrewDetailsMessage
        /// </summary>
        public string ValidCrewDetailsMessage { get; set; }

        /// <summary>
        /// Gets or Sets IsCrewDetailsValid
        /// </summary>
        public bool IsCrewDetailsValid { get; set; }
    }
}
