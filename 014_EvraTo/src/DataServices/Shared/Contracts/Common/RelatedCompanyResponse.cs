/*
 * A company in a company tree: each node links to its parent and lists its children, both of the
 * same type.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class RelatedCompanyResponse
    {
        public List<RelatedCompanyResponse> ChildrenCompanies { get; set; }
        public string CompanyName { get; set; }
        public RelatedCompanyResponse ParentCompany { get; set; }
        public string CompanyId { get; set; }
    }
}
