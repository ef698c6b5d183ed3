/*
 * Contact details of a company for a vessel database record: name, address, town, state, post
 * code, CntDesc, telephone, mobile, fax, email and web address, all held as strings.
 */
namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesDbCompanyDetailsResponse
    {
        public string CmpName { get; set; }
        public string CmpAddr { get; set; }
        public string CmpTown { get; set; }
        public string CmpState { get; set; }
        public string CmpPostCode { get; set; }
        public string CntDesc { get; set; }
        public string CmpTelephone { get; set; }
        public string CmpMobile { get; set; }
        public string CmpFax { get; set; }
        public string CmpEmail { get; set; }
        public string CmpWww { get; set; }
    }
}
