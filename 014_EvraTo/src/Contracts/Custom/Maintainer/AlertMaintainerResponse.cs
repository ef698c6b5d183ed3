using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AlertMaintainerResponse
    {
        public DateTime? ReviewDate { get; set; }
    }
}
