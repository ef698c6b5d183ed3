namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Seafarer search response light DTO
    /// </summary>
    public class SeafarerSearchResponseLightDto
    {
        /// <summary>
        /// crew id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// first name
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// last name
        /// </summary>
        public string Lastname { get; set; }

        /// <summary>
        /// middle names
        /// </summary>
        public string Middlenames { get; set; }

        /// <summary>
        /// nationality
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// rank id
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// rank short code
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// status id
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// service status
        /// </summary>
        public string Status { get; set; }
    }
}
