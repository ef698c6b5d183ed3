using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.DeliveryAddress
{
    /// <summary>
    /// The company's delivery addresses.
    /// </summary>
    public class CompanyMaintainerCommonDeliveryAddressViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyDeliveryAddress>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonDeliveryAddressViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonDeliveryAddressViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DELIVERY ADDRESS")
        {
        }

        /// <summary>
        /// The company's delivery addresses.
        /// </summary>
        protected override Task<List<CompanyDeliveryAddress>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressesByCompanyId(new GetDeliveryAddressesByCompanyIdRequest { CompanyId = companyId }, token);
        }
    }
}
