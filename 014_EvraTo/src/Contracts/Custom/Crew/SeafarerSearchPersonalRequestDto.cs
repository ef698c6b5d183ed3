namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// seafarer search personal request dto
    /// </summary>
    public class SeafarerSearchPersonalRequestDto
    {
        /// <summary>
        /// forename
        /// </summary>
        public string Forename { get; set; }

        /// <summary>
        /// surname
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// rank id
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// nationality id
        /// </summary>
        public string NationalityId { get; set; }

        /// <summary>
        /// status id
        /// </summary>
        public string StatusId { get; set; }
    }
}
