using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Procurement
{
    /// <summary>
    /// The company's procurement details.
    /// </summary>
    public class CompanyMaintainerCommonProcurementViewModel : CompanyMaintainerCommonTabViewModel<CompanyProcurementDetail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonProcurementViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonProcurementViewModel(INavigationContext navigationContext)
            : base(navigationContext, "PROCUREMENT")
        {
        }

        /// <summary>
        /// The company's procurement details.
        /// </summary>
        protected override Task<CompanyProcurementDetail> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetCompanyProcurementDetail(companyId, token);
        }
    }
}
