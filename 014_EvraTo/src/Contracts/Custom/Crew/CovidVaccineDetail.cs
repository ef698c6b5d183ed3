/*
 * Holds one vaccination record for a crew member, tied to a crew document, with provider, type,
 * batch, place and dates.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CovidVaccineDetail
    {
        public string CrewCovidVaccineId { get; set; }

        public string CrewDocumentId { get; set; }

        /// <summary>
        /// The numeric ids here are carried side by side with display text in VaccineProvider and
        /// VaccineType below, and each is set separately.
        /// </summary>
        public int? VaccineProviderId { get; set; }

        public int? VaccineTypeId { get; set; }

        public string BatchNumber { get; set; }

        public string CountryId { get; set; }

        public string VaccinePlace { get; set; }

        public DateTime? VaccineDate { get; set; }

        public DateTime? VaccineCompletedOn { get; set; }

        public decimal? EstimatedDurationLength { get; set; }

        public bool IsCancelled { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedOn and UpdatedOn are non-nullable, so when unset they read as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime UpdatedOn { get; set; }

        public string DocumentName { get; set; }

        public string VaccineProvider{get;set;}

        public string VaccineType { get; set; }

        public string CountryDesc { get; set; }
        
    }
}
