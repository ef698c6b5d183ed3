using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// What a related company lookup searches: the companies of these types related to one company.
    /// </summary>
    public class RelatedCompanyLookupParameters
    {
        /// <summary>
        /// Only companies of these types.
        /// </summary>
        public List<CompanyTypeEnum> CompanyTypes { get; set; }

        /// <summary>
        /// The company shown as selected when the lookup opens.
        /// </summary>
        public RelatedCompanySearchResponse SelectedItem { get; set; }

        /// <summary>
        /// The company whose related companies are searched.
        /// </summary>
        public string SelectedCompanyId { get; set; }

        /// <summary>
        /// Only suppliers based on the client (the global ClientBasedSupplier setting).
        /// </summary>
        public bool IsClientBasedSupplier { get; set; }
    }
}
