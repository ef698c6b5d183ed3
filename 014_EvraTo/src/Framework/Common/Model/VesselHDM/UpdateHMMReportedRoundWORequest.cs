/*
 * Updates the remark on the reported round work order HrwId and carries a refetch flag.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class UpdateHMMReportedRoundWORequest
    {
        public string HrwId { get; set; }
        public string Remark { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
