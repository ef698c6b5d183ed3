/*
 * Wraps one VescertificateDetails for a request, together with a nullable RefetchAfterSave flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VescertRequest
    {
        public VescertificateDetails VescertificateDetail { get; set; }
        public bool? RefetchAfterSave { get; set; }
    }
}
