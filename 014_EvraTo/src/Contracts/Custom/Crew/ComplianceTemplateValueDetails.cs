/*
 * Maps a template to one matched item by type and id.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceTemplateValueDetails
    {
        public string ValueId { get; set; }
        public string TemplateId { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum as its member name instead of its number, and a null
        /// value stays null in JSON.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewTrainingMatrixTemplateValueType? FKMatchType { get; set; }
        public string FKMatchId { get; set; }

        public bool IsCancelled { get; set; }
    }
}
