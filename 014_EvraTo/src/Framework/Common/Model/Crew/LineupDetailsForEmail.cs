/*
 * Header data for a lineup email: vessel, port and call dates, company contact details, port
 * country, and a list of per-crew rows.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class LineupDetailsForEmail
    {
        public string LineupDescription { get; set; }
        public string VesselName { get; set; }
        public string PortName { get; set; }
        public DateTime? LineupCallDate { get; set; }
        /// <summary>
        /// Call and departure dates are nullable, so either may be missing.
        /// </summary>
        public DateTime? LineupDeparture { get; set; }

        public string CompanyName { get; set; }
        public string VesselIMO { get; set; }
        public string FlagDescription { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyTelephoneNo { get; set; }
        public string CompanyMobileNo { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyFax { get; set; }

        public string PortCountryShortCode { get; set; }
        public string PortCountryName { get; set; }
        /// <summary>
        /// The list is not created here, so it stays null until a caller assigns it.
        /// </summary>
        public List<LineupCrewDetailsForEmail> CrewDetails { get; set; }

    }
}
