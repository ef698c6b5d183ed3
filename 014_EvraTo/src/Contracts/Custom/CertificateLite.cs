/*
 * Holds a vessel id with three nullable certificate dates: expires end, expiry and due.
 */
using System;

namespace EvraTo.Contracts.Custom
{
    public class CertificateLite
    {
        public string VesId { get; set; }
        public DateTime? ExpiresEnd { get; set; }
        public DateTime? Expiry { get; set; }
        public DateTime? Due { get; set; }
    }
}
