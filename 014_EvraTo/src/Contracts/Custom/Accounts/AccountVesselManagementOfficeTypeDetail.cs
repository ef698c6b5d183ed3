/*
 * Describes one vessel management office type: an identifier, a description, an ordering number
 * and several independent boolean flags, all set and read directly with no logic.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountVesselManagementOfficeTypeDetail
    {
        public string VmoId { get; set; }
        public string VmoDesc { get; set; }
        public int VmoSequence { get; set; }
        public bool VmoGroup { get; set; }
        public bool VmoTech { get; set; }
        public bool VmoCrew { get; set; }
        public bool VmoThird { get; set; }
        public bool VmoApplicableForGeneratingCompany { get; set; }
    }
}
