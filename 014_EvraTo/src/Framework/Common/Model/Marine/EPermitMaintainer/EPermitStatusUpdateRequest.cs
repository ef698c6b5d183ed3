/*
 * Sets one permit, chosen by EpmId, to the status given in MlaIdStatus.
 */
namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
    public class EPermitStatusUpdateRequest
    {
        public string EpmId { get; set; }
        public string MlaIdStatus { get; set; }
    }
}
