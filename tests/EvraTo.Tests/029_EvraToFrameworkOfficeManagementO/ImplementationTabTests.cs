/*
 * Refreshes one implementation tab for two closure-reopened changes of office O1. It checks that
 * the edit command follows the control rights the stub returns for each change.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// The implementation and closure tab of an office change: a closure-reopened change's
    /// implementation can be edited only by a user whose workflow rights from the office MOC API
    /// hold the closure-reopened status.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ImplementationTabTests
    {
        [Fact]
        public async Task AClosureReopenedChange_IsEditable_OnlyByAUserWithTheReopenedRight()
        {
            // Rights requests that name MOD2 get the closure-reopened right, and any other rights
            // request gets an empty list.
            using (var api = new LocalApi(r => r.Path != "/api/v2/OfficeMOCAPI/GetOfficeMOCControlRights" ? Tuple.Create(404, "")
                : r.Body.Contains("MOD2") ? Tuple.Create(200, "[\"MOCClosureReopened\"]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new BrowseOfficeImplementationTabViewModel(context) { IsVisible = false };
                // Builds a closure-reopened change for office O1 with the given id.
                Func<string, OfficeManagementOfChangeDetailResponseViewModel> change = id => new OfficeManagementOfChangeDetailResponseViewModel(
                    new OfficeManagementOfChangeDetailResponse { ModId = id, MocStatusEnum = MOCStatus.MOCClosureReopened }, context) { SelectedVessel = new UserMenuItem { Identifier = "O1" } };

                tab.Parameter = change("MOD1");
                tab.Refresh(tab.Parameter);
                // The rights request is awaited and the stub settled before CanExecute is read, so
                // the refusal does not just reflect a load still pending.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("GetOfficeMOCControlRights"))));
                await PartTestHost.Settle(api);
                Assert.False(tab.EditImplementationCommand.CanExecute(null));

                // The same tab is refreshed for MOD2, so editing becomes possible once that
                // change's rights arrive.
                tab.Parameter = change("MOD2");
                tab.Refresh(tab.Parameter);
                Assert.True(await PartTestHost.Until(() => tab.EditImplementationCommand.CanExecute(null)));
                await PartTestHost.Settle(api);
            }
        }
    }
}
