/*
 * One row that can describe either a country or a port, with IsPort telling which, plus port
 * counts, alert flags and priority. PortList holds port entries as strings and is null until
 * assigned.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System.Collections.Generic;

    public class CountryList
    {
        public string CountryId { get; set; }

        public string CountryName { get; set; }

        public string Continent { get; set; }

        public string WorldRegion { get; set; }

        public int NumberOfPorts { get; set; }

        public bool IsCountrySelected { get; set; }

        public string PortId { get; set; }

        public string PortName { get; set; }

        public bool IsPort { get; set; }

        public string NoOfPortText { get; set; }

        public List<string> PortList { get; set; }

        /// <summary>
        /// Nullable flags, so null stays distinct from an explicit false.
        /// </summary>
        public bool? HasCountryAlert { get; set; }

        public bool? HasPortAlert { get; set; }

        public string Priority { get; set; }

        public string PriorityId { get; set; }
    }
}
