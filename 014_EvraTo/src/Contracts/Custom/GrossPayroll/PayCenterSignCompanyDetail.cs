/*
 * Holds one link between a pay center and a company, with the company's description and flags for
 * default choice and active state.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayCenterSignCompanyDetail
    {
        public string PsmId { get; set; }
        public string CenId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyDescription { get; set; }
        public bool PSMDefaultValue { get; set; }
        public bool PSMActive { get; set; }
    }
}
