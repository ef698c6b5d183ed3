/*
 * Summarises one crew document by description, country and optional expiry, with its type details
 * held as a nested object.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSummaryDocDetails
    {
        public string DocDesc { get; set; }
        public string DocCountry { get; set; }
        public DateTime? DocExpiry { get; set; }
        public CrewDocumentTypeDetails CrewDocumentType { get; set; }
    }
}
