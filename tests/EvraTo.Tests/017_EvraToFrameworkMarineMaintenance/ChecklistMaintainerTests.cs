/*
 * Runs the checklist maintainer start screen against a LocalApi whose checklist list path answers
 * one question, or an empty array when the request body carries RefNo 99. The test waits for the
 * one-row list, searches with RefNo 99, and checks both that the list empties and that the last
 * request carried that reference.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The checklist maintainer: the list shows the questions the maintainer API finds for the
    /// current search, and a search that finds none empties it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChecklistMaintainerTests
    {
        [Fact]
        public async Task ASearchThatFindsNothing_EmptiesTheList()
        {
            var questions = "[{\"QudId\":\"Q1\",\"RefNo\":\"1\",\"QuestionDescription\":\"Is the hatch closed?\",\"IsActive\":true}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/Maintainer/GetCOWChecklistMaintainerList")
                ? Tuple.Create(200, r.Body.Contains("\"RefNo\":\"99\"") ? "[]" : questions) : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new ChecklistMaintainerStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                Assert.True(await PartTestHost.Until(() => screen.Checklist != null && screen.Checklist.Count == 1));

                // RefNo 99 is the only value the fake endpoint answers with an empty array, so an
                // empty list shows that the search body carried it.
                screen.RefNo = "99";
                screen.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => screen.Checklist.Count == 0));
                Assert.Contains("\"RefNo\":\"99\"", api.Requests.Last(r => r.Path.EndsWith("/GetCOWChecklistMaintainerList")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
