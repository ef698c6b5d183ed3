namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Returns a job description and its guideline text, together with the PjdId and PgtId.
    /// </summary>
    public class OfficeJobDescriptionResponse
    {
        public string PjdId { get; set; }
        public string PgtId { get; set; }
        public string JobDescription { get; set; }
        public string JobGuidelineText { get; set; }
    }
}
