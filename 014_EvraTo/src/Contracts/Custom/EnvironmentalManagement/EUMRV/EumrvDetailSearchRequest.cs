/*
 * Filters a search by vessel and date range. An omitted DateTime bound defaults to
 * DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvDetailSearchRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
