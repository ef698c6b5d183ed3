using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The audit log dialog of a crew account: it asks the vessel onboard crew API for the logs of
    /// the account it is given, and a dialog shown again for another account asks for that
    /// account's logs alone.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AuditLogTests
    {
        [Fact]
        public async Task TheDialogShownForASecondAccount_AsksForThatAccountsLogsAlone()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBAuditLogById"
                ? Tuple.Create(200, "[{\"Event\":\"Transaction added\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new AuditLogDetailsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "SelectedAccountDetails", "OAH1" }, { "VesselId", "V1" } });
                Assert.True(await PartTestHost.Until(() => dialog.AuditLogList != null && dialog.AuditLogList.Count == 1));

                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "SelectedAccountDetails", "OAH2" }, { "VesselId", "V1" } });
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Body.Contains("\"OAH2\""))));
                Assert.DoesNotContain("\"OAH1\"", api.Requests.First(r => r.Body.Contains("\"OAH2\"")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
