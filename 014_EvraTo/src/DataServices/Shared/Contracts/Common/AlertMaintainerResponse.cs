using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class AlertMaintainerResponse
    {
        public DateTime? ReviewDate { get; set; }
    }
}
