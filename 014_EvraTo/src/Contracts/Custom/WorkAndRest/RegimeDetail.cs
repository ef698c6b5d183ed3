/*
 * Regime record for a vessel: name, description, a required start date, an optional end date, an
 * optional extension flag and a comment.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class RegimeDetail
    {
        public string RegimeId { get; set; }
        public string VesselId { get; set; }
        public string RegimeName { get; set; }
        public string RegimeDescription { get; set; }
        public DateTime RegimeStartDate { get; set; }
        public DateTime? RegimeEndDate { get; set; }
        public bool? IsRegimeExtended { get; set; }
        public string Comment { get; set; }
    }
}
