/*
 * Defines two request shapes for master certificates. One is a delete that names a certificate id.
 * The other is a save that carries a full VescertmasterDetails. Both carry a nullable
 * RefetchAfterSave flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VescertmasterDeleteRequest
    {
        public string CertificateId { get; set; }
        public bool? RefetchAfterSave { get; set; }
    }

    public class VescertmasterRequest
    {
        public VescertmasterDetails VescertDetail { get; set; }
        public bool? RefetchAfterSave { get; set; }
    }
}
