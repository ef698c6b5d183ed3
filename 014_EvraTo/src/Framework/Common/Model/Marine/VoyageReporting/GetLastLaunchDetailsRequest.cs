/*
 * Two small requests: one looks up by daughter vessel and PosId, the other finds an entry for
 * editing by vessel and PdlId.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class GetLastLaunchDetailsRequest
    {
        public string DaughterVesselId { get; set; }

        public string PosId { get; set; }
    }

    public class GetLaunchReturnDetailsForEditRequest
    {
        public string VesselId { get; set; }

        public string PdlId { get; set; }
    }
}
