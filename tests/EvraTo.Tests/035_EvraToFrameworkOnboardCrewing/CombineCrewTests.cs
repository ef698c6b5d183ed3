/*
 * Both tests drive combine view models against a fake API that answers one path prefix and returns
 * 404 elsewhere. The first runs the confirmation twice, switching the reply from failure to
 * success through a captured variable. It follows the bool result sent on the default messenger
 * under the parent id, the Closed event and the mocked dialog service. The second runs the bulk
 * combine and inspects the request body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Combining a crew member the vessel signed on with the office's record of them: the combine
    /// goes to the vessel onboard crew API, also for a record without a due relief date, and is
    /// reported as done only when the API reports success.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CombineCrewTests
    {
        [Fact]
        public async Task ACombine_IsReportedDoneOnlyWhenTheApiSucceeds()
        {
            // Captured by the lambda below; reassigning it before the second run changes the
            // reply.
            var answer = "{\"OperationSuccess\":false}";
            // StartsWith is used because the path has a further segment after the action name.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/CombineUnsyncCrewWithSyncCrew/") ? Tuple.Create(200, answer)
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var told = new List<bool>();
                // The token is the ParentId passed below, so each result the confirmation sends is
                // appended to told in order.
                Messenger.Default.Register<bool>(this, "P1", told.Add);
                var closed = false;
                var confirmation = new CombineConfirmationViewModel();
                confirmation.Closed += (s, e) => closed = true;
                // The unsynced record has only a temporary id, while the synced one has the real
                // CrewId, which must reach the body as CrwId C1.
                confirmation.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "UnsyncCrewMemberDetail", new CurrentlyOnboardCrewDetail { CrewIdTemp = "T1", FirstName = "Ann" } },
                    { "SyncCrewMemberDetail", new CurrentlyOnboardCrewDetail { CrewId = "C1", FirstName = "Ann", StartDate = DateTime.Today } },
                    { "ParentId", "P1" },
                    { "VesselId", "V1" },
                });

                confirmation.CombineCommand.Execute(null);
                // Waiting for the first messenger result means the refused reply has been handled
                // before the asserts.
                Assert.True(await PartTestHost.Until(() => told.Count == 1));
                Assert.Contains("\"CrwId\":\"C1\"", api.Requests.Single().Body);
                Assert.False(told.Single());
                Assert.False(closed);
                // Looks at the last argument of every dialog call, so the success text must not
                // have gone through any dialog method.
                Assert.DoesNotContain(program.Dialogs.Invocations, i => "Crew combined successfully.".Equals(i.Arguments.Last()));

                answer = "{\"OperationSuccess\":true}";
                confirmation.CombineCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Removed once both results are in, since the default messenger is shared static
                // state.
                Messenger.Default.Unregister(this);
                Assert.Equal(new[] { false, true }, told);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Crew combined successfully."));
            }
        }

        [Fact]
        public async Task APairWithoutADueReliefDate_IsCombined()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/CombineMultipleSyncUnsyncCrewDetail/") ? Tuple.Create(200, "{\"OperationSuccess\":true}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var records = new CombineRecordsNavigationViewModel();
                records.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter
                {
                    VesselId = "V1",
                    SharedObject = new List<CombineCrewDetailResponse> { new CombineCrewDetailResponse { SyncCrewId = "C1", UnsyncCrewId = "T1", SyncSignOnDate = DateTime.Today } },
                });

                records.CombineCommand.Execute(null);
                // The bulk screen has no Closed hook here, so the test waits for the success text
                // as the last argument of any dialog call.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Crew combined successfully.".Equals(i.Arguments.Last()))));
                var sent = api.Requests.Single(r => r.Path.Contains("/CombineMultipleSyncUnsyncCrewDetail/")).Body;
                Assert.Contains("\"CrwId\":\"C1\"", sent);
                // A null ActualSignOffDate in the body shows the missing date was sent as null
                // rather than stopping the combine.
                Assert.Contains("\"ActualSignOffDate\":null", sent);
            }
        }
    }
}
