/*
 * Filters company searches by type ids, commodity, name, contract type, country, currency and
 * supplier type, with flags choosing which extra supplier data to fetch.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanySearchRequest
    {
        /// <summary>
        /// No list is created here, so CompanyTypeIds stays null until the sender assigns one.
        /// </summary>
        public List<string> CompanyTypeIds { get; set; }
        public string CommodityType { get; set; }
        public string CompanyName { get; set; }
        public string ContractType { get; set; }
        public string CountryId { get; set; }
        /// <summary>
        /// Nullable, so a search can leave the supplier type unset.
        /// </summary>
        public SupplierContractType? SupplierType { get; set; }
        /// <summary>
        /// Every flag below defaults to false when the sender does not set it.
        /// </summary>
        public bool ExcludeDeleteTypeCompanies { get; set; }
        public bool FetchSupplierAssessment { get; set; }
        public bool FetchDefaultCurrency { get; set; }
        public string CurrencyId { get; set; }
        public bool FetchIsSupplierCompliance { get; set; }
        public bool FetchDefaultCredit { get; set; }
        public bool ClientBasedSupplierFlag { get; set; }
        public bool FetchAPValid { get; set; }
        public bool FetchInterCompany { get; set; }
    }
}
