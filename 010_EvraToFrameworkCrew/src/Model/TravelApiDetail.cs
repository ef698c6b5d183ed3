/*
 * Holds one travel record mapped to the XML attributes of a travel_api_detail element, with the
 * departure time stored as text and exposed through a typed wrapper.
 */
using System;
using System.Xml.Serialization;

namespace EvraTo.Framework.Crew.Model
{
    [Serializable]
    [XmlType("travel_api_detail")]
    public class TravelApiDetail
    {
        [XmlAttribute("tri_id")]
        public string TriId { get; set; }

        [XmlAttribute("from_to_airport")]
        public string FromToAirport { get; set; }
        
        /// <summary>
        /// Only the string form is serialized. The setter writes it as yyyy-MM-ddTHH:mm:ss,
        /// dropping fractions of a second, and the getter returns null when the text is missing or
        /// does not parse.
        /// </summary>
        [XmlIgnore]
        public DateTime? DepartureDateTime 
        {
            get 
            {
                return DateTime.TryParse(DepartureDateTimeInString, out var timeVal)
                    ? timeVal : (DateTime?)null;
            }
            set
            {
                DepartureDateTimeInString = value != null ? 
                    value.Value.ToString("yyyy-MM-ddTHH:mm:ss") : null;
            }
        }

        [XmlAttribute("departure_date")]
        public string DepartureDateTimeInString { get; set; }
        
        [XmlAttribute("travel_time")]
        public string TravelTime { get; set; }

        [XmlAttribute("flight_details")]
        public string FlightDetails { get; set; }
    }

}
