/*
 * Opens the authorisation tab of the entity account master for company C1, with a LocalApi that
 * answers only that company's authorisation details. After the limits load, Save stays disabled
 * until a limit is changed. The edit must pass through the wrapper to its entity and enable Save.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// An entity's authorisation limits in the entity account master: the limits come from the
    /// accounts API, and an edited limit marks the tab changed, so its Save can run.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AuthorisationLimitTests
    {
        [Fact]
        public async Task AnEditedLimit_EnablesSave()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetEntityAuthorisationDetails/C1"
                ? Tuple.Create(200, "{\"CoyId\":\"C1\",\"AceInvoiceLimit1\":100}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var company = new AccountingCompanyViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1" }, NavigationContext.DesignContext());
                var tab = new EntityAccountMasterAuthorisationTabViewModel(NavigationContext.DesignContext()) { Parameter = company };
                tab.Refresh(company);
                Assert.True(await PartTestHost.Until(() => tab.AuthorisationDetails != null));
                Assert.Equal(100m, tab.AuthorisationDetails.AceInvoiceLimit1);
                // Save starts disabled, because limits that were only loaded do not count as a
                // change.
                Assert.False(tab.SaveCommand.CanExecute(null));

                // Setting the limit on the wrapper must reach the wrapped entity, which a save
                // would send, and must also turn Save on.
                tab.AuthorisationDetails.AceInvoiceLimit1 = 250m;
                Assert.Equal(250m, tab.AuthorisationDetails.Entity.AceInvoiceLimit1);
                Assert.True(tab.SaveCommand.CanExecute(null));
            }
        }
    }
}
