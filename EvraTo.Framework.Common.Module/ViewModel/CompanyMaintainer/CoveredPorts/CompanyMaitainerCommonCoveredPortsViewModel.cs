using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CoveredPorts
{
    /// <summary>
    /// The ports the company covers.
    /// </summary>
    public class CompanyMaitainerCommonCoveredPortsViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyPorts>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaitainerCommonCoveredPortsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaitainerCommonCoveredPortsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "COVERED PORTS")
        {
        }

        /// <summary>
        /// The ports the company covers.
        /// </summary>
        protected override Task<List<CompanyPorts>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetCompanyPorts(companyId, token);
        }
    }
}
