/*
 * Holds a crew member's details recorded against a language id: names, height, eye color, special
 * marks, region, town, country and rank with short code and description, plus a cancelled flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewForeignDetails
    {
        public string CrewForeignId { get; set; }
        public string CrewId { get; set; }
        public string LanguageId { get; set; }
        public string LanguageDescription { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Height is a nullable int, so an unrecorded height is null.
        /// </summary>
        public int? Height { get; set; }
        public string EyeColor { get; set; }
        public string SpecialMarks { get; set; }
        /// <summary>
        /// IsCancelled reads as false when not set.
        /// </summary>
        public bool IsCancelled { get; set; }
        public string Region { get; set; }
        public string Town { get; set; }
        public string CountryId { get; set; }
        public string Country { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
    }
}
