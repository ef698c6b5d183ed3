using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class DrydockLinksStatisticsRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
