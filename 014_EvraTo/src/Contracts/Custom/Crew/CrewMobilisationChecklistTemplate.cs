/*
 * Holds one checklist template: MctId and HtmId keys, a description, default, active and selected
 * flags, and nationalities held as text with a description.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobilisationChecklistTemplate
    {
        public string MctId { get; set; }
        public string HtmId { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Held as plain strings, not a list, so any splitting is left to the reader.
        /// </summary>
        public string Nationalities { get; set; }
        public string NationalitiesDesc { get; set; }
    }
}
