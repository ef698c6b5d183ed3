using System;

namespace EvraTo.Contracts.Custom
{
    public class CertificateLite
    {
        public string VesId { get; set; }
        public string ExpiresEnd { get; set; }
        public DateTime? Expiry { get; set; }
        public int Due { get; set; }
    }
}
