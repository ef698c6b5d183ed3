/*
 * Links a CmtId to a CmpId and a VcId, with a byte blocked flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CompservEntityDetail
    {
        public string CmtId { get; set; }
        public string CmpId { get; set; }
        public byte CmsBlocked { get; set; }
        public string VcId { get; set; }
    }
}
