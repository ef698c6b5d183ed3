namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind values from request
    /// </summary>
    public  class ActivateDeactivateChecklistQuestionRequest
    {
        /// <summary>
        /// To bind QudId parameter
        /// </summary>
        public string QudId { get; set; }

        /// <summary>
        /// To bind IsActive parameter
        /// </summary>
        public bool IsActive { get; set; }
    }
}
