/*
 * Describes one restriction on a master certificate. An operator string and nullable Units or
 * CrtrestDate are applied to a vessel type or general type id.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselCertificateRestrictionDetails
    {
        public string CrtId { get; set; }
        /// <summary>
        /// CrtRestId and CrtRstId are separate string fields. Use each as it stands.
        /// </summary>
        public string CrtRestId { get; set; }
        public string CrtRstId { get; set; }
        public string Operator { get; set; }
        public string VtyId { get; set; }
        public string VgtId { get; set; }
        public bool? CrtRestDelete { get; set; }
        public decimal? Units { get; set; }
        public DateTime? CrtrestDate { get; set; }
    }
}
