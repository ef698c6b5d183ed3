using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices
{
    /// <summary>
    /// The company's services, with its currencies beside them.
    /// </summary>
    public class CompanyMaitainerCommonCurrencyAndServicesViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyServiceResponse>>
    {
        /// <summary>
        /// _currencies
        /// </summary>
        private List<CompanyCurrency> _currencies;

        /// <summary>
        /// Gets or sets the company's currencies.
        /// </summary>
        public List<CompanyCurrency> Currencies
        {
            get
            {
                return _currencies;
            }
            set
            {
                Set(() => Currencies, ref _currencies, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaitainerCommonCurrencyAndServicesViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaitainerCommonCurrencyAndServicesViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CURRENCY AND SERVICES")
        {
        }

        /// <summary>
        /// Loads the company's currencies, then returns its services.
        /// </summary>
        protected override async Task<List<CompanyServiceResponse>> LoadAsync(string companyId, CancellationToken token)
        {
            Currencies = await VMService.DataService.PurchasingDataserviceAPI.GetCurrenciesByCompanyId(companyId, token);
            return await VMService.DataService.ShipsureMaintainerService.GetCompanyServicesV2(companyId, token);
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            Currencies = null;
            base.Cleanup();
        }
    }
}
