/*
 * Runs the salary transfer letter screen's search and delete against a local API that returns two
 * letters, T1 and T2, and reports a save as successful. The dialog service's Confirm is set up to
 * answer true at once, so the delete goes ahead with no user. The test checks the search request,
 * the default selection, the cancel sent for the chosen letter and the list left behind.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The salary transfer letter maintainer: a search by a crew member's number lists the letters
    /// the server finds, and deleting the chosen one, once confirmed, sends it cancelled and takes
    /// it off the list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SalaryTransferLetterMaintainerTests
    {
        [Fact]
        public async Task ASearchByNumberListsTheLetters_AndTheChosenOneIsDeleted()
        {
            var letters = "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"CrewSalaryTransferId\":\"T1\",\"Surname\":\"Hale\"},{\"CrewSalaryTransferId\":\"T2\",\"Surname\":\"Hale\"}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetSalaryTransferLetters" ? Tuple.Create(200, letters)
                : r.Path == "/api/v1/CrewingAPI/SaveCrewSalaryTransferLetterDetail" ? Tuple.Create(200, "{\"IsSaveSuccesful\":true}") : Tuple.Create(200, "")))
            {
                var program = PartTestHost.Program();
                // The callback calls the answer action with true as soon as Confirm is called, so
                // DeleteCommand carries on as if the user had agreed.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var screen = new SalaryTransferLetterMaintainerStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

                // The number is padded with spaces, and the request must carry "1234", so the
                // search trims it.
                screen.PCN = " 1234 ";
                screen.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => screen.CrewSTLs.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetSalaryTransferLetters") && r.Body.Contains("\"PCN\":\"1234\""));
                // After a search the first letter, T1, is selected.
                Assert.Equal("T1", screen.SelectedCrewSTL.CrewSalaryTransferId);

                // T2 is chosen so the sent body and the remaining list can be told apart from the
                // default T1.
                screen.SelectedCrewSTL = screen.CrewSTLs.Last();
                screen.DeleteCommand.Execute(null);
                // The success message reaching the dialog service marks the end of the delete.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Salary transfer letter deleted successfully"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewSalaryTransferLetterDetail")).Body;
                Assert.Contains("\"CrewSalaryTransferId\":\"T2\"", sent);
                Assert.Contains("\"Cancelled\":true", sent);
                Assert.Equal(new[] { "T1" }, screen.CrewSTLs.Select(l => l.CrewSalaryTransferId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
