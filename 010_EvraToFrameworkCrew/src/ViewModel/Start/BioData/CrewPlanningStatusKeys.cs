namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    /// <summary>
    /// The planning statuses the crew member's screen treats as high priority, as the status
    /// strings it compares.
    /// </summary>
    public static class CrewPlanningStatusKeys
    {
        public const string AVAILABLE = "AVAILABLE";
        public const string COMPANY_LEAVE = "COMPANY_LEAVE";
    }
}
