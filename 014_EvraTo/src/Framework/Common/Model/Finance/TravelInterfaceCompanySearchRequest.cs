using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Filters for the travel interface company search; FetchOnlyActivatedAccountingCompanies
    /// limits results to activated accounting companies.
    /// </summary>
    public class TravelInterfaceCompanySearchRequest
    {
        /// <summary>
        /// Company name to filter
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// If this is true, this method will return only activated accounting companies
        /// </summary>
        public bool FetchOnlyActivatedAccountingCompanies { get; set; }

        /// <summary>
        /// Company type Ids
        /// </summary>
        public List<string> CompanyTypeIds { get; set; }
    }
}
