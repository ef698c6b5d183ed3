/*
 * Wraps a TravelInterfaceCompanySearchRequest (company name, activated-only flag, company type
 * ids) with a PagedRequest, so filtering and paging travel in one request body.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class TravelInterfaceCompanyPagedRequest
    {
        /// <summary>
        /// Search request
        /// </summary>
        public TravelInterfaceCompanySearchRequest TravelInterfaceCompanySearchRequest { get; set; }

        /// <summary>
        /// Paging details
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }
}
