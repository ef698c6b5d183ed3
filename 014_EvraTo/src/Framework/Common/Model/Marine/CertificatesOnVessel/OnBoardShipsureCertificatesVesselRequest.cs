/*
 * Request naming a vessel by id and name with a certificate status; SelectedOfficeDetails is typed
 * object, so a value of any shape can be assigned.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    public class OnBoardShipsureCertificatesVesselRequest
    {
        public string VesselId { get; set; }
        public CertificateActiveStatus CertificateStatus { get; set; }
        public string VesselName { get; set; }
        public object SelectedOfficeDetails { get; set; }
    }
}
