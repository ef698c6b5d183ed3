/*
 * Holds a checklist query: crew, set, vessel and header ids, template ids, short codes, type ids,
 * an active filter and a history flag.
 */
using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobilisationCheckListRequest
    {
        public string? CrewId { get; set; }
        public string? SetId { get; set; }
        public string? VesselId { get; set; }
        public string? HeaderId { get; set; }
        /// <summary>
        /// The list filters are nullable, so null and empty are separate cases for the reader.
        /// </summary>
        public List<string>? TemplateIds { get; set; }
        public List<string>? ShortCodes { get; set; }
        public List<string>? TypeIds { get; set; }
        /// <summary>
        /// Three-state: null leaves activity unfiltered, whereas FetchChecklistHistory below is a
        /// plain bool that defaults to false.
        /// </summary>
        public bool? IsActiveChecklist { get; set; }
        public bool FetchChecklistHistory { get; set; }
    }
}
