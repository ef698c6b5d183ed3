/*
 * Identifies a vessel database record by VesselId and VddId, together with a VdaIdStatus value.
 */
namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesselDatabaseRequest
    {
        public string VesselId { get; set; }
        public string VddId { get; set; }
        public string VdaIdStatus { get; set; }

    }
}
