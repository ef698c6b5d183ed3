/*
 * Checks that a new memo wrapper for company C1 still gets its categories when a recipient is
 * chosen while they load. The LocalApi handler holds the memo types answer for a second, so the
 * recipient lookup is asked for and answered while the types request is pending. The test then
 * waits for both results and checks the final category list.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A new accounting company memo: its categories come from the accounts API even when a role
    /// recipient is picked (and looked up) while they are still loading.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AccountingCompanyMemoTests
    {
        [Fact]
        public async Task TheCategoriesArrive_WhenARoleRecipientIsPickedWhileTheyLoad()
        {
            using (var api = new LocalApi(r =>
            {
                if (r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyMemoTypes")
                {
                    // The one-second sleep keeps this request open, so the recipient choice made
                    // below lands while the categories are still loading.
                    Thread.Sleep(1000);
                    return Tuple.Create(200, "[{\"MntId\":\"GLAS00000001\",\"MntName\":\"For Information Only\"},{\"MntId\":\"GLAS00000003\",\"MntName\":\"Reply\"}]");
                }
                return r.Path == "/api/v1/AccountsAPI/GetAccCompanyMemoRecipient" ? Tuple.Create(200, "{\"UserId\":\"U1\",\"UserName\":\"Ann Lee\"}") : Tuple.Create(404, "");
            }))
            {
                PartTestHost.Program();
                var memo = new AccountingCompanyMemoWrapperViewModel(new AccountingCompanyMemoEntity(), NavigationContext.DesignContext(), false, "C1", null);
                // Waiting until the types request has been recorded ensures the load has started
                // before the recipient is picked.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetAccountingCompanyMemoTypes"))));

                memo.SelectedRecipient = MemoRecipientType.CaseOwner;
                // Picking the recipient starts its own lookup, whose answer must appear as the
                // details, with the user id from the recipient path.
                Assert.True(await PartTestHost.Until(() => memo.SelectedRecipientDetails != null));
                Assert.Equal("U1", memo.SelectedRecipientDetails.UserId);
                Assert.True(await PartTestHost.Until(() => memo.AccountingCompanyNoteTypeList != null && memo.AccountingCompanyNoteTypeList.Any()));
                await PartTestHost.Settle(api);
                // The answer holds two types but a single one is expected, so the wrapper keeps
                // only one of them, here the first id.
                Assert.Equal("GLAS00000001", memo.AccountingCompanyNoteTypeList.Single().MntId);
            }
        }
    }
}
