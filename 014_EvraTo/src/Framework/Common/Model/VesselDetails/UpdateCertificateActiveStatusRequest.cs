/*
 * VesselId, ScrId and Remark strings with an IsActive flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UpdateCertificateActiveStatusRequest
    {
        public string VesselId { get; set; }
        public string ScrId { get; set; }
        public bool IsActive { get; set; }
        public string Remark { get; set; }

    }
}
