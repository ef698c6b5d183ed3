namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is for updating the status of the Appraisals
    /// </summary>
    public class CrewAppraisalUpdateRequest
    {
        /// <summary>
        /// Flag telling whether the onboard record is updated together with the appraisal; it
        /// defaults to false when omitted.
        /// </summary>
        public bool IsUpdateOnboardRecord { get; set; }
        public string AppraisalId { get; set; }
        public string StatusId { get; set; }
        public string Comments { get; set; }
    }
}
