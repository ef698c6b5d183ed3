using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AssociateSupplier
{
    /// <summary>
    /// The suppliers associated with the company.
    /// </summary>
    public class CompanyMaintainerCommonAssociatedSupplierViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyAssociate>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonAssociatedSupplierViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonAssociatedSupplierViewModel(INavigationContext navigationContext)
            : base(navigationContext, "ASSOCIATED SUPPLIERS")
        {
        }

        /// <summary>
        /// The suppliers associated with the company.
        /// </summary>
        protected override Task<List<CompanyAssociate>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetAssociatedCompanies(companyId, token);
        }
    }
}
