/*
 * The test opens UpdateRequirementStatusViewModel with NavigateTo and a parameter dictionary. A
 * LocalApi answers the request, the sub status table and the save, with "null" for anything else.
 * The host is built with GlobalSettings whose default recruitment sub status is 3. The test checks
 * the offered statuses, switches to the second one, saves once without notes and once with them,
 * and then reads the save body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A recruitment request's status: the dialog offers Pending and Not Approved (and All
    /// Candidates Rejected once every candidate is), opens on the request's status; Not Approved
    /// takes the user's default sub status and needs notes, and is saved on the request with the
    /// trimmed notes, telling the request list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RecruitmentRequestStatusTests
    {
        [Fact]
        public async Task ANotApprovedRequest_NeedsNotes_AndTakesTheDefaultSubStatus()
        {
            // Request R1 is stored with StatusId 5. The sub status attributes have BitValues 3 and
            // 7.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetCrewRequirementById/R1") ? "{\"ReqId\":\"R1\",\"StatusId\":5}"
                : r.Path.EndsWith("/GetTableAttributesByName/RecruitmentSubStatus") ? "[{\"AttributeName\":\"No candidates\",\"BitValue\":3,\"AttributeDescription\":\"a\"},{\"AttributeName\":\"Budget\",\"BitValue\":7,\"AttributeDescription\":\"b\"}]"
                : r.Path.Contains("/SaveCrewRequirement/") ? "true" : "null")))
            {
                PartTestHost.Program(new GlobalSettings { CrewRecruitementDefaultSubStatus = 3 });
                bool? told = null;
                var dialog = new UpdateRequirementStatusViewModel();
                // With AllCandidatesAreRejected true the list holds three statuses. Action
                // receives the save outcome, and IsBerthAutoApprove is false.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "RequirementId", "R1" }, { "AllCandidatesAreRejected", (bool?)true }, { "Action", new Action<bool>(ok => told = ok) }, { "IsBerthAutoApprove", (bool?)false },
                });
                // Two validation rules mark the loaded state the test waits for.
                Assert.True(await PartTestHost.Until(() => dialog.ValidationRules.Count == 2));
                // The identifiers are 5, 9 and 20, and the selection starts at 5, the request's
                // stored StatusId.
                Assert.Equal(new[] { "5", "9", "20" }, dialog.StatusList.Select(s => s.Identifier));
                Assert.Equal("5", dialog.SelectedStatus.Identifier);

                dialog.SelectedStatus = dialog.StatusList[1];
                // Choosing status 9 selects sub status 3, the GlobalSettings default, from
                // BitValues 3 and 7.
                Assert.Equal("3", dialog.SelectedSubStatus?.Identifier);
                // The save attempted without notes sends nothing, since Single later finds just
                // one save request.
                dialog.SaveCommand.Execute(null);
                dialog.CancellationNotes = " No suitable candidates ";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told == true));
                var sent = api.Requests.Single(r => r.Path.Contains("/SaveCrewRequirement/")).Body;
                // The notes arrive trimmed of their spaces, together with sub status 3 and status
                // 9.
                Assert.Contains("\"ReqCancelNotes\":\"No suitable candidates\"", sent);
                Assert.Contains("\"ReqSubStatus\":3", sent);
                Assert.Contains("\"StatusId\":9", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
