using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Details
{
    /// <summary>
    /// The company's details.
    /// </summary>
    public class CompanyMaintainerCommonDetailsViewModel : CompanyMaintainerCommonTabViewModel<CompanyMain>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonDetailsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DETAILS")
        {
        }

        /// <summary>
        /// The company's details.
        /// </summary>
        protected override Task<CompanyMain> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetCompanyDetailsById(companyId, token);
        }
    }
}
