/*
 * Checks that the entity account master's basic info tab, refreshed first with a placeholder new
 * company and then with company C1, loads C1's stored details and leaves add mode. The local API
 * answers the basic-info lookup for C1 only and returns 404 with an empty body for any other path.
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
    /// The basic info tab of the entity account master: a new company opened and then left for an
    /// existing one shows the existing company as stored, not a blank new one.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityAccountMasterBasicInfoTests
    {
        [Fact]
        public async Task AnExistingCompanyPickedAfterANewOne_IsLoaded()
        {
            // The company identifier is part of the path, so only the refresh for C1 gets a 200
            // reply. That reply carries an empty Company object.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccCompanyBasicInfoById/C1"
                ? Tuple.Create(200, "{\"CoyId\":\"C1\",\"CoyCmpName\":\"Blue Line\",\"Company\":{}}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new EntityAccountMasterBasicInfoTabViewModel(context, null);
                tab.Initialise();

                tab.Refresh(new AccountingCompanyViewModel(new AccountingCompanyPreview { AccountingCompanyId = "New Accounting Company" }, context));
                // Waiting for add mode with the busy flag clear means the first refresh has
                // finished, so the second refresh starts from the new-company state.
                Assert.True(await PartTestHost.Until(() => tab.IsAddMode && !tab.IsBusy));

                tab.Refresh(new AccountingCompanyViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1" }, context));
                Assert.True(await PartTestHost.Until(() => tab.AccountingCompanyDetail.CoyId == "C1"));
                Assert.Equal("Blue Line", tab.AccountingCompanyDetail.CoyCmpName);
                Assert.False(tab.IsAddMode);
            }
        }
    }
}
