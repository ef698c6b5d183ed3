/*
 * One company match from a master search, with address parts and contact details. Its list of
 * company types is null unless set and can hold several entries.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SearchCompanyMasterResponse
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public List<string> CompanyTypes { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyTelephone { get; set; }
    }
}
