/*
 * Carries PosLogTableId and VesId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVoyageAuditLogDetailRequest
    {
        public string PosLogTableId { get; set; }

        public string VesId { get; set; }
    }
}
