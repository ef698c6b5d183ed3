/*
 * Requests a vessel's details over a date range, with the LoginUserId and remarks.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempDetailRequest
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string LoginUserId { get; set; }

        public string VesselId { get; set; }

        public string Remarks { get; set; }

    }
}
