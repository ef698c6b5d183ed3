/*
 * Holds one search result header: its EvhId, vessel, non-nullable date range, originator and
 * integer ReferenceNumber. The status is given three ways, as an id, a short code and a
 * description.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvDetailSearchResponse
    {
        public string EvhId { get; set; }
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string Originator { get; set; }
        public int ReferenceNumber { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
    }
}
