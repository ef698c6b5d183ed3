/*
 * Links a parent master certificate to a child by their Crt ids. It can also nest a
 * VescertmasterDetails, so the relation and master types can point at each other.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    #region Vescertrelation
    public class VescertrelationDetails
    {
        public string VcrId { get; set; }
        public string ParentCrtId { get; set; }
        public string ChildCrtId { get; set; }
        public VescertmasterDetails MasterCertificate { get; set; }
    }
    #endregion
}
