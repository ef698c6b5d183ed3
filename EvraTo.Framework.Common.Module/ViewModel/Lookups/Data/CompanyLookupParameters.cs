using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// What a company lookup searches and shows.
    /// </summary>
    public class CompanyLookupParameters
    {
        /// <summary>
        /// The company type the lookup starts with; none when null.
        /// </summary>
        public CompanyTypeEnum? CompanyType { get; set; }

        /// <summary>
        /// Only companies of these types.
        /// </summary>
        public List<CompanyTypeEnum> CompanyTypes { get; set; }

        /// <summary>
        /// The company selected when the lookup opens.
        /// </summary>
        public BaseScrollItem<CompanySearchResponse> SelectedItem { get; set; }

        public bool ShowCurrency { get; set; }

        public bool ShowCredit { get; set; }

        /// <summary>
        /// Only accounting companies that are activated.
        /// </summary>
        public bool FetchOnlyActivatedAccountingCompanies { get; set; }

        /// <summary>
        /// Searches the typed text anywhere in the company's details rather than from its start.
        /// </summary>
        public bool IsFullTextSearch { get; set; }

        /// <summary>
        /// Only agents.
        /// </summary>
        public bool IsAgent { get; set; }

        /// <summary>
        /// Only DL agents.
        /// </summary>
        public bool IsDlAgent { get; set; }

        /// <summary>
        /// Only suppliers based on the client (the global ClientBasedSupplier setting).
        /// </summary>
        public bool ClientBasedSupplier { get; set; }

        /// <summary>
        /// Also fetch whether each company is valid for accounts payable, and take in
        /// inter-company accounting companies.
        /// </summary>
        public bool FetchAPValid { get; set; }

        public bool FetchInterCompany { get; set; }

        /// <summary>
        /// Called with the company picked in the company lookup window.
        /// </summary>
        public Action<CompanySearchResponse> OnSelectedCompanyChange { get; set; }
    }
}
