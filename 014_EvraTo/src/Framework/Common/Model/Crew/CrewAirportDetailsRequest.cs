/*
 * Requests airport details for a list of crew identifiers, with a primary flag and the airport
 * type given as a string.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAirportDetailsRequest
    {
        /// <summary>
        /// Null unless assigned; an empty list is a distinct value from null.
        /// </summary>
        public List<string> CrewIDs { get; set; }
        public bool IsPrimary { get; set; }
        public string AirportType { get; set; }
    }
}
