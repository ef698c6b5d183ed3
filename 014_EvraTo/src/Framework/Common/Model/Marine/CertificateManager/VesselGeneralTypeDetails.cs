/*
 * Describes vessel general types and the vessel types under them. Each VesselTypeDetail names its
 * general type in VtyGenType. Both classes carry a CrtTypeid.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselGeneralTypeDetails
    {
        public string VgtId { get; set; }
        public string VgtDesc { get; set; }
        public string CrtTypeid { get; set; }
        /// <summary>
        /// A list that stays null unless it is set.
        /// </summary>
        public List<VesselTypeDetail> Vestypes { get; set; }
    }

    public class VesselTypeDetail
    {
        public string VtyId { get; set; }
        public string VtyDesc { get; set; }
        public string VtyGenType { get; set; }
        public string CrtTypeid { get; set; }
    }
}
