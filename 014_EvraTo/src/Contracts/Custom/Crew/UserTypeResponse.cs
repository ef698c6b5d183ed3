namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTypeResponse
    /// </summary>
    public class UserTypeResponse
    {
        /// <summary>
        /// Gets or Sets IsUserTPA
        /// </summary>
        public bool IsUserTPA { get; set; }

        /// <summary>
        /// Gets or Sets IsUserClient
        /// </summary>
        public bool IsUserClient { get; set; }

        /// <summary>
        /// Gets or Sets SiteType
        /// </summary>
        public string SiteType { get; set; }

        /// <summary>
        /// Gets or Sets CMPId
        /// </summary>
        public string CMPId { get; set; }

        /// <summary>
        /// Gets or Sets CMPName
        /// </summary>
        public string CMPName { get; set; }
    }
}
