using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    /// <summary>
    /// The port alert request sent with GetPortAlertsByPortId.
    /// </summary>
    public class PortAlertRequest
    {
        public DateTime? EndDate { get; set; }
        public bool IsRequiredOtherDetails { get; set; }
        public string PortId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? TransactionDate { get; set; }
    }
}
