/*
 * Pairs paging settings with a CompanySearchRequest that carries the company search criteria.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CompanySearchPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        /// <summary>
        /// Declared as a public field, unlike the property beside it.
        /// </summary>
        public CompanySearchRequest Request;
    }
}
