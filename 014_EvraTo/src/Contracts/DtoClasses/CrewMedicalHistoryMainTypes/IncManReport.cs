/*
 * Incident summary holding classification and severity IDs with their text, and the incident date.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes
{
    public class IncManReport
    {
        public string ImcId { get; set; }
        /// <summary>
        /// Non-nullable, so a missing date deserializes to DateTime.MinValue.
        /// </summary>
        public DateTime ImrIncDate { get; set; }

        public string ImvId { get; set; }
        public string IncManClassificationImcClass { get; set; }
        public string IncManSeverityImvSeverity { get; set; }
    }
}
