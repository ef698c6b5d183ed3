/*
 * Each test drives a MobilisationCheckListTabViewModel against a LocalApi that answers three
 * crewing paths with fixed JSON and returns 404 for any other path. Api() and Open() are shared by
 * the tests: a test creates the api in a using block first, so that the tab opened afterwards
 * sends its requests there. It then waits with PartTestHost.Until for the loaded state and awaits
 * Settle before the api is disposed. The last test needs no api and builds question view models
 * directly, with the container's IViewModelService.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's active mobilisation checklist: the tab takes the crew member's current
    /// assignment and loads the checklist questions for its header, vessel and service; the
    /// templates the service marked selected show their own questions numbered from 1; and a
    /// mandatory text question left blank is invalid until it is answered.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MobilisationChecklistTests
    {
        /// <summary>
        /// Crew C1 has two assignment rows, and only the second has IsCurrentActive and a HeaderId,
        /// so a question request carrying H1, V1 and S1 shows the tab chose that row. T1 is the
        /// only selected template. T1 has two questions (one mandatory) and T2 has one, three in
        /// all.
        /// </summary>
        private static LocalApi Api() => new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewMobChecklistNextAssignmentDetails" ? Tuple.Create(200, "[{\"SetId\":\"S0\",\"CrewId\":\"C1\",\"VesId\":\"V0\"},{\"SetId\":\"S1\",\"CrewId\":\"C1\",\"VesId\":\"V1\",\"HeaderId\":\"H1\",\"IsCurrentActive\":true}]")
            : r.Path == "/api/v1/CrewingAPI/GetCrewMobilisationChecklistTemplates" ? Tuple.Create(200, "[{\"MctId\":\"T1\",\"IsSelected\":true},{\"MctId\":\"T2\"}]")
            : r.Path == "/api/v1/CrewingAPI/GetGrewMobilisationChecklistQuestionDetails" ? Tuple.Create(200, "[{\"MctId\":\"T1\",\"AnswerDataType\":1,\"IsMandatory\":true},{\"MctId\":\"T2\",\"AnswerDataType\":1},{\"MctId\":\"T1\",\"AnswerDataType\":1}]")
            : Tuple.Create(404, ""));

        /// <summary>
        /// PartTestHost.Program runs before the tab is built. The crew id C1 matches the CrewId on
        /// the api's assignment rows.
        /// </summary>
        private static MobilisationCheckListTabViewModel Open()
        {
            PartTestHost.Program();
            // IsSelected is set in the initializer, so it is already true when NavigateRefresh
            // runs.
            var tab = new MobilisationCheckListTabViewModel(NavigationContext.DesignContext(), null) { IsSelected = true };
            tab.NavigateRefresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
            return tab;
        }

        [Fact]
        public async Task TheQuestionsOfTheCurrentAssignmentsChecklist_AreLoaded()
        {
            using (var api = Api())
            {
                var tab = Open();

                // TemplateQuestions gets all three questions from both templates. Only
                // DisplayTemplates keeps just the selected template.
                Assert.True(await PartTestHost.Until(() => tab.TemplateQuestions?.Count == 3));
                // Single also proves the question request was sent exactly once.
                var sent = api.Requests.Single(r => r.Path.EndsWith("/GetGrewMobilisationChecklistQuestionDetails")).Body;
                Assert.Contains("\"HeaderId\":\"H1\"", sent);
                Assert.Contains("\"VesselId\":\"V1\"", sent);
                Assert.Contains("\"SetId\":\"S1\"", sent);
                Assert.True(tab.IsServiceRecordAvailable);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheTemplatesTheServiceSelected_ShowTheirQuestionsNumbered()
        {
            using (var api = Api())
            {
                var tab = Open();

                // The test waits on the first display template's Questions and not only on the
                // template, then inspects them.
                Assert.True(await PartTestHost.Until(() => tab.DisplayTemplates?.FirstOrDefault()?.Questions != null));
                // Only T1 is marked IsSelected, so it is the one template shown, and T2 with its
                // question is left out.
                var template = Assert.Single(tab.DisplayTemplates);
                Assert.Equal("T1", template.MctId);
                // T1's two questions are numbered 1 and 2 in response order, even though T2's
                // question lies between them in the response.
                Assert.Equal(new[] { 1, 2 }, template.Questions.Select(q => q.SequenceNumber));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task RefreshingToACrewMemberWithoutAnAssignment_HidesTheReopenButtonThePreviousOneShowed()
        {
            // This api answers only the assignment path. A body naming C1 gets one current
            // assignment whose HeaderStatusId is Complete, any other crew gets an empty array, and
            // other paths get 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewMobChecklistNextAssignmentDetails"
                ? Tuple.Create(200, r.Body.Contains("\"C1\"") ? "[{\"SetId\":\"S1\",\"CrewId\":\"C1\",\"VesId\":\"V1\",\"HeaderId\":\"H1\",\"HeaderStatusId\":\"Complete\",\"IsCurrentActive\":true}]" : "[]")
                : Tuple.Create(404, "")))
            {
                var tab = Open();
                // C1's complete, current assignment makes the reopen button show.
                Assert.True(await PartTestHost.Until(() => tab.CanShowReopenButton));

                tab.NavigateRefresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C2" }));

                // The test first waits until the request for C2 has gone out, then settles, so the
                // empty answer has been applied before the button is checked.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Body.Contains("\"C2\""))));
                await PartTestHost.Settle(api);
                // With no assignment for C2, the button shown for C1 must not persist.
                Assert.False(tab.CanShowReopenButton);
            }
        }

        [Fact]
        public void AMandatoryTextAnswer_IsInvalidUntilAnswered_AndAnsweringClearsItsError()
        {
            var program = PartTestHost.Program();
            var service = program.Container.Resolve<IViewModelService>();
            // The factory varies only the answer type and the mandatory flag. The service and the
            // last argument are the same for every question.
            Func<int, bool, CrewMobilisationChecklistQuestionViewModel> question = (type, mandatory) => new CrewMobilisationChecklistQuestionViewModel(new CrewMobilisationChecklistQuestion { AnswerDataType = type, IsMandatory = mandatory }, service, 1);
            var mandatory = question(1, true);

            // Unanswered, only type 1 combined with mandatory fails. Type 1 not mandatory passes,
            // and type 2 mandatory passes too.
            Assert.False(mandatory.Validate());
            Assert.True(question(1, false).Validate());
            Assert.True(question(2, true).Validate());
            // The error is made visible before answering. After Validate with the answer "Yes", it
            // must be hidden again.
            mandatory.IsErrorVisible = true;
            mandatory.AnswerValue = "Yes";
            Assert.True(mandatory.Validate());
            Assert.False(mandatory.IsErrorVisible);
        }
    }
}
