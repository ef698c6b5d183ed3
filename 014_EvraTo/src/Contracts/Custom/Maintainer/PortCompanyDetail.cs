/*
 * Links a port to a company by id, with a deletion flag, the company name and optionally the
 * fuller SearchCompanyMasterResponse record.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortCompanyDetail
    {
        public string CpoId { get; set; }

        public string PrtId { get; set; }

        public string CmpId { get; set; }

        public bool IsDeleted { get; set; }

        public SearchCompanyMasterResponse CompanyDetail { get; set; }

        public string CompanyName { get; set; }
    }
}
