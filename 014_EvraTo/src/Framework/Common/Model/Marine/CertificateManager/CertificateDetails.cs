/*
 * Defines three small records that certificate details nest: an association entry, a vessel id and
 * name pair, and a port record. They carry ids and names only.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateAssociationDetails
    {
        public string CatId { get; set; }
        public string CraId { get; set; }
        public string CrtId { get; set; }
        public string CraNumber { get; set; }
        /// <summary>
        /// A nullable bool, so it can be true, false or unset.
        /// </summary>
        public bool? CraDeleted { get; set; }
    }

    public class CertVesselDetail
    {
        public string VesId { get; set; }
        public string VesName { get; set; }
    }

    public class PortDetails
    {
        public string PrtId { get; set; }
        public string PrtName { get; set; }
        public string CntId { get; set; }
    }
}
