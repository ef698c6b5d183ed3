namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanning  - API Request contract class for search parameter
    /// </summary>
    public class PortPlanningSearchTemplate
    {
        public string PcdId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null when the JSON carries no parameters object.
        /// </summary>
        public PortPlanningSearchParameters OverviewSearchParameter { get; set; }
        public string UserId { get; set; }
    }
}
