using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts
{
    /// <summary>
    /// The company's bank accounts.
    /// </summary>
    public class CommonAccountsTabViewModel : CompanyMaintainerCommonTabViewModel<List<VixAccountDetails>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommonAccountsTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CommonAccountsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "ACCOUNTS")
        {
        }

        /// <summary>
        /// The company's bank accounts.
        /// </summary>
        protected override Task<List<VixAccountDetails>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.ShipsureMaintainerService.GetBankDetailsByCompanyId(new BankAccountRequest { CompanyId = companyId });
        }
    }
}
