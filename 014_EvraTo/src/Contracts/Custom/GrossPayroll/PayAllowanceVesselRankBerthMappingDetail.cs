/*
 * Holds one rank or berth mapping row for a vessel allowance; PavId ties it back to
 * PayAllowanceVesselDetail.PavId.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayAllowanceVesselRankBerthMappingDetail
    {
        public string AvrId { get; set; }
        public string PavId { get; set; }
        public string AdtId { get; set; }
        public string RnkId { get; set; }
        public string SvlId { get; set; }
        public bool IsActive { get; set; }
    }
}
