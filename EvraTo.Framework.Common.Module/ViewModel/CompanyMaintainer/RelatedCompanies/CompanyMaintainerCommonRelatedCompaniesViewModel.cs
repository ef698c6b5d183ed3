using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.RelatedCompanies
{
    /// <summary>
    /// The company's parent company followed by its child companies.
    /// </summary>
    public class CompanyMaintainerCommonRelatedCompaniesViewModel : CompanyMaintainerCommonTabViewModel<List<RelatedCompanyResponse>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonRelatedCompaniesViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonRelatedCompaniesViewModel(INavigationContext navigationContext)
            : base(navigationContext, "RELATED COMPANIES")
        {
        }

        /// <summary>
        /// The company's parent company followed by its child companies.
        /// </summary>
        protected override async Task<List<RelatedCompanyResponse>> LoadAsync(string companyId, CancellationToken token)
        {
            RelatedCompanyResponse response = await VMService.DataService.PurchasingDataserviceAPI.GetRelatedCompanies(companyId, token);
            List<RelatedCompanyResponse> companies = new List<RelatedCompanyResponse>();

            if (response != null)
            {
                if (response.ParentCompany != null)
                {
                    companies.Add(response.ParentCompany);
                }

                if (response.ChildrenCompanies != null)
                {
                    companies.AddRange(response.ChildrenCompanies);
                }
            }

            return companies;
        }
    }
}
