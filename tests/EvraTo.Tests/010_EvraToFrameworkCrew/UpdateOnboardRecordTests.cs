using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Updating an onboard record from the crew list: the dialog loads the crew member's onboard
    /// service with its sub status chosen from the onboard sub statuses, a new sub status is saved
    /// on the record, and a save the crewing API refuses puts the sub status back to the stored one.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class UpdateOnboardRecordTests
    {
        [Fact]
        public async Task ARefusedSave_PutsTheSubStatusBackToTheStoredOne()
        {
            const string crewing = "/api/v1/CrewingAPI/";
            using (var api = new LocalApi(r => r.Path == crewing + "GetCrewServiceOnboardDetail/S1" ? Tuple.Create(200, "{\"CrewServiceId\":\"S1\",\"CrewId\":\"C1\",\"StxId\":\"X1\",\"ExcludeFromPayroll\":true}")
                : r.Path == crewing + "GetCrewSubStatus" ? Tuple.Create(200, "[{\"SubStatusId\":\"X1\"},{\"SubStatusId\":\"X2\"}]")
                : r.Path == crewing + "GetCrewHeaderDetailById/C1" ? Tuple.Create(200, "{\"CrewId\":\"C1\"}")
                : r.Path == crewing + "SaveCrewServiceOnboardDetail" ? Tuple.Create(200, "false")
                : Tuple.Create(404, "")))
            {
                // The signed-in user's session (the program registers it at start) answers no settings.
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var dialog = new UpdateOnboardRecordDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewListDetail { CrewId = "C1", CrewServiceId = "S1" });

                Assert.True(await PartTestHost.Until(() => dialog.SelectedSubStatus?.SubStatusId == "X1"));
                await PartTestHost.Settle(api);
                Assert.Contains("stsId=", api.Requests.Single(r => r.Path.EndsWith("/GetCrewSubStatus")).Query);
                dialog.SelectedSubStatus = dialog.SubStatusList.Single(x => x.SubStatusId == "X2");
                Assert.Equal("X2", dialog.CrewServiceDetail.StxId);
                Assert.True(dialog.SaveCommand.CanExecute(null));

                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => dialog.SelectedSubStatus?.SubStatusId == "X1"));
                await PartTestHost.Settle(api);
                Assert.Contains("\"StxId\":\"X2\"", api.Requests.Single(r => r.Path.EndsWith("/SaveCrewServiceOnboardDetail")).Body);
                Assert.Equal("X1", dialog.CrewServiceDetail.StxId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
