/*
 * Request describing one crew travel entry: its ids, a nullable numeric travel type, origin and
 * destination text, an optional departure date and an office-visit flag that defaults to false.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelFormRequest
    {
        public string TriId { get; set; }

        public string CrwId { get; set; }

        public string SetId { get; set; }

        public int? TriTravelType { get; set; }

        public string TriFrom { get; set; }

        public string TriTo { get; set; }

        public DateTime? TriDepartureDate { get; set; }

        public bool TriOfficeVisit { get; set; }
    }
}
