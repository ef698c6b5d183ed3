/*
 * A single test runs the add objective screen against a fake API, catches the objective the screen
 * sends through the default MVVM Light messenger, and checks the fields copied into it. The
 * registration is removed in finally because the default messenger is static and outlives the
 * test.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The add objective dialog opened from the review objectives screen (as the onboard crewing
    /// navigation hands it a new objective): the objective it sends back carries the signed-in
    /// user as its creator.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddObjectiveTests
    {
        [Fact]
        public async Task ANewObjective_IsSentWithTheSignedInUserAsCreator()
        {
            // Only the user detail path gets a real body, and its display name is what CreatedBy
            // must equal; every other path answers 200 with the JSON literal null.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetUserDetail"
                ? Tuple.Create(200, "{\"UserDisplayName\":\"Jane Smith\",\"CrewId\":\"C9\"}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                CrewObjectiveReviewViewModel sent = null;
                var receiver = new object();
                // The token must match the one the screen sends under; a fresh object as receiver
                // lets Unregister remove only this registration.
                Messenger.Default.Register<CrewObjectiveReviewViewModel>(receiver, "ReviewObjectivesSaveReviewObjective", o => sent = o);
                try
                {
                    var screen = new AddObjectiveNavigationViewModel();
                    screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                    {
                        { "SelectedObjective", null }, { "IsReview", "ReviewObjectives" }, { "ObjId", null }
                    });
                    // The fields are edited only once AgreedList is set, so the screen's load is
                    // over first.
                    Assert.True(await PartTestHost.Until(() => screen.AgreedList != null));

                    screen.ObjectiveDetails.Description = "Lead the next fire drill";
                    screen.ObjectiveDetails.DueDate = DateTime.Today.AddMonths(3);
                    screen.ObjectiveDetails.IsAgreed = true;
                    Assert.True(screen.SaveCommand.CanExecute(null));
                    screen.SaveCommand.Execute(null);

                    // Checked straight after Execute with no wait, so the message is expected to
                    // be sent within the command.
                    Assert.NotNull(sent);
                    // A null CojId follows from navigating with a null ObjId and
                    // SelectedObjective.
                    Assert.Null(sent.CojId);
                    Assert.Equal("Lead the next fire drill", sent.ObjectiveDescription);
                    Assert.Equal("Jane Smith", sent.CreatedBy);
                    Assert.NotNull(sent.CreatedOn);
                }
                finally
                {
                    Messenger.Default.Unregister<CrewObjectiveReviewViewModel>(receiver);
                }
                await PartTestHost.Settle(api);
            }
        }
    }
}
