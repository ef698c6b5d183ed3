using System;

namespace EvraTo.Contracts.Custom.Common
{
    public class GlobalPartSearchRequest
    {
        public string MakersReference { get; set; }
        public string PortId { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
