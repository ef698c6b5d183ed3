/*
 * Drives two recruitment status screens against a local API stub whose answers are chosen by
 * request path. Each test builds the program host, navigates a view model with a parameter
 * dictionary and waits on a condition that marks loading as done. It then changes the selection
 * and runs SaveCommand. The outcome is read from the single recorded UpdateCrewRecruitmentStatus
 * body, searched for JSON field fragments, and from either the host's dialog mock or a navigation
 * callback. Settle is awaited before the stub is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A candidate's recruitment status: the dialog shows the candidate's status and rejection
    /// reason from the crewing API's lists, and a status other than Rejected is saved for the
    /// recruitment without the rejection reason, and the user is told; a candidate marked
    /// Rejected on the requirement's status screen is saved with the chosen rejection reason.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EditCrewRecruitmentStatusTests
    {
        [Fact]
        public async Task TheCandidatesStatusIsShown_AndANewStatusIsSavedWithoutTheRejectionReason()
        {
            // Routes match on the path's ending; anything unmatched answers 404 with an empty
            // body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewRecruitmentStatusList") ? Tuple.Create(200, "[{\"Identifier\":\"Active\",\"Description\":\"Active\"},{\"Identifier\":\"Accepted\",\"Description\":\"Accepted\"}]")
                : r.Path.EndsWith("/GetTableAttributesByName/RecruitmentRejectionReason") ? Tuple.Create(200, "[{\"BitValue\":3,\"AttributeName\":\"Salary\"}]")
                : r.Path.EndsWith("/UpdateCrewRecruitmentStatus") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // Status Active equals the first status row's Identifier, and reason id 3 equals
                // the Salary row's BitValue, so both selections can be matched from the loaded
                // lists.
                var candidate = new CrewRecruitmentDetailsViewModel(new CrewRecruitmentDetails { CrewId = "C1", RccId = "R1", RecruitmentStatusId = "Active", RccRejectionReasonId = 3 }, context);
                var dialog = new EditCrewRecruitmentStatusDialogViewModel();
                // The candidate goes under the RecruitmentCrewList key and REQ1 under
                // RecruitmentId, which the saved body must carry.
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "RecruitmentCrewList", candidate }, { "RecruitmentId", "REQ1" } });
                Assert.True(await PartTestHost.Until(() => dialog.CrewDetails?.SelectedRejectionReason != null));
                await PartTestHost.Settle(api);
                Assert.Equal("Active", dialog.CrewDetails.SelectedRecruitmentStatus.Description);
                Assert.Equal("Salary", dialog.CrewDetails.SelectedRejectionReason.Description);

                // The status is picked from the dialog's own list; Single throws if Accepted is
                // missing or listed twice.
                dialog.CrewDetails.SelectedRecruitmentStatus = dialog.CrewRecruitmentStatusList.Single(s => s.Identifier == "Accepted");
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Canditate recruitment status updated successfully."))));
                // Single also fails if the save sent no update or more than one.
                var sent = api.Requests.Single(r => r.Path.EndsWith("/UpdateCrewRecruitmentStatus")).Body;
                Assert.Contains("\"CrewId\":\"C1\"", sent);
                Assert.Contains("\"RccId\":\"R1\"", sent);
                Assert.Contains("\"RecruitmentId\":\"REQ1\"", sent);
                Assert.Contains("\"CrewRequirementStatusId\":\"Accepted\"", sent);
                // The candidate still carried rejection reason 3, yet a status other than Rejected
                // is sent with a null reason.
                Assert.Contains("\"RejectionReason\":null", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ARejectedCandidate_IsSavedWithTheChosenRejectionReason()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewRecruitmentStatusList") ? Tuple.Create(200, "[{\"Identifier\":\"GLAS00000001\",\"Description\":\"Rejected\"},{\"Identifier\":\"Accepted\",\"Description\":\"Accepted\"}]")
                : r.Path.EndsWith("/GetTableAttributesByName/CrewRecruitmentRejectionReason") ? Tuple.Create(200, "[{\"BitValue\":3,\"AttributeName\":\"Salary\"}]")
                : r.Path.EndsWith("/GetRequirementCrewDetailsById") ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"RccId\":\"R1\",\"RecruitmentStatusId\":\"Accepted\"}]")
                : r.Path.EndsWith("/UpdateCrewRecruitmentStatus") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // Nullable, so a callback that never ran stays null and is told apart from one
                // that passed false.
                bool? allRejected = null;
                var dialog = new UpdateCrewRequirementStatusViewModel();
                // The requirement and recruitment ids are nested inside a Parameter dictionary;
                // the Action receives two booleans and only the second is kept.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "Parameter", new Dictionary<string, object> { { "RequirementId", "REQ1" }, { "RecruitmentId", null } } },
                    { "Action", new Action<bool, bool>((saved, all) => allRejected = all) },
                });
                Assert.True(await PartTestHost.Until(() => dialog.CrewList?.Count == 1 && dialog.RejectionReasonList != null));
                await PartTestHost.Settle(api);

                var candidate = dialog.CrewList[0];
                // Chosen by description because the Rejected row's identifier is an opaque value;
                // that identifier, not the description, must appear in the body.
                candidate.SelectedRecruitmentStatus = dialog.CrewRecruitmentStatusList.Single(s => s.Description == "Rejected");
                candidate.SelectedRejectionReason = dialog.RejectionReasonList.Single();
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => allRejected == true));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/UpdateCrewRecruitmentStatus")).Body;
                Assert.Contains("\"CrewRequirementStatusId\":\"GLAS00000001\"", sent);
                // 3 is the BitValue of the chosen Salary reason.
                Assert.Contains("\"RejectionReason\":3", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
