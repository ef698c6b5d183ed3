/*
 * Joins a master certificate (CrtId) to a vessel type (VtyId) or a general type (VgtId). It can
 * nest the matching VesselGeneralTypeDetails and VesselTypeDetail.
 */
namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselCertificateMasterTypeRelationDetails
    {
        public string CrtId { get; set; }
        public string CrtTypeid { get; set; }
        public string VtyId { get; set; }
        public string VgtId { get; set; }
        public bool? CrtTypeDelete { get; set; }
        /// <summary>
        /// Both flags are nullable bools, so each can be left unset.
        /// </summary>
        public bool? CrtIsPartial { get; set; }
        public VesselGeneralTypeDetails VesselGeneralType { get; set; }
        public VesselTypeDetail Vestype { get; set; }
    }
}
