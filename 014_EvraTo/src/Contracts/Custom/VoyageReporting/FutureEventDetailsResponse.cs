/*
 * Describes one planned voyage event for a vessel: position, from and to dates, distance, speed, a
 * sea-passage flag, activity and its dates, voyage, verification status and a nested list of fuel
 * consumption entries.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FutureEventDetailsResponse
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
        public string PlaId { get; set; }
        public string Position { get; set; }
        public DateTime? FromDate { get; set; }
        public string TimeSailed { get; set; }
        public decimal? TotalDistance { get; set; }
        public decimal? Speed { get; set; }
        public string PsfId { get; set; }
        public string PpfId { get; set; }
        public DateTime? ToDate { get; set; }
        public string EventName { get; set; }
        /// <summary>
        /// IsSeaPassage is non-nullable and reads false when unset, unlike the nullable dates and
        /// numbers around it.
        /// </summary>
        public bool IsSeaPassage { get; set; }
        public string ActivityName { get; set; }
        public DateTime? ActivityStartDate { get; set; }
        public DateTime? ActivityEndDate { get; set; }
        public string VoyId { get; set; }
        public string VoyNumber { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public string ChtId { get; set; }
        public string ActivityTypeId { get; set; }
        /// <summary>
        /// The list is not initialised here, so it stays null until assigned; check it before
        /// iterating.
        /// </summary>
        public List<SeaPassageActivityFuelConsumptionDetails> FuelConsumptionList { get; set; }
        public string EventViewName { get; set; }
        public DateTime? EventDateTime { get; set; }
    }
}
