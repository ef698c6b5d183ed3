namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Response with the Plk id, title, description and reason; every member is a string and may
    /// come back null.
    /// </summary>
    public class VoyageActivitySpecificDetailsResponse
    {
        /// <summary>
        /// Property identifying the plk id
        /// </summary>
        public string PlkId { get; set; }

        /// <summary>
        /// Property identifying the plk title
        /// </summary>
        public string PlkTitle { get; set; }

        /// <summary>
        /// Property identifying the plk description
        /// </summary>
        public string PlkDescription { get; set; }

        /// <summary>
        /// Property identifying the plk reason
        /// </summary>
        public string PlkReason { get; set; }
    }
}
