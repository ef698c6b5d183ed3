/*
 * Drives the document rejection dialog and the document verification details screen against a
 * local API whose answer is picked by request path, then checks what they hand back or send. Each
 * test calls PartTestHost.Program first. It waits with Until for data that loads asynchronously,
 * and awaits Settle before the API is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Rejecting a crew document: the dialog offers the shared API's rejection categories with the
    /// "0" one chosen, and a rejection hands its caller the message the crew member reads, with
    /// the notes, and no new task for the category that asks for none. Accepting one first asks
    /// whether an expired document of its type and country exists.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RejectDocumentTests
    {
        [Fact]
        public async Task ARejection_GivesTheReasonAndNotes_AndNoNewTaskForCategoryThree()
        {
            // Only the table attributes path answers, and its list puts BitValue 3 ahead of
            // BitValue 0. A default of "Illegible" therefore shows that the dialog picks the "0"
            // category by identifier and not the first row.
            using (var api = new LocalApi(r => r.Path.Contains("/GetTableAttributesByName/") ? Tuple.Create(200, "[{\"BitValue\":3,\"AttributeName\":\"B\",\"AttributeDescription\":\"Not needed\"},{\"BitValue\":0,\"AttributeName\":\"A\",\"AttributeDescription\":\"Illegible\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // Filled only by the callback given to NavigateTo, so it stays null until
                // SaveCommand runs.
                Dictionary<string, object> sent = null;
                var dialog = new RejectDocumentDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Action<Dictionary<string, object>>(p => sent = p));
                // The categories arrive asynchronously and the default choice is set only after
                // they do, so the check waits for it.
                Assert.True(await PartTestHost.Until(() => dialog.SelectedRejectionReason != null));
                Assert.Equal("Illegible", dialog.SelectedRejectionReason.Description);

                // Identifier "3" comes from BitValue 3, the "Not needed" entry.
                dialog.SelectedRejectionReason = dialog.RejectionReason.Single(r => r.Identifier == "3");
                dialog.AdditionalInstructionAndReason = "Send the original";
                dialog.SaveCommand.Execute(null);
                // The message joins "Your document was rejected because - ", the chosen
                // description, a newline, "Notes - " and the typed notes.
                Assert.Equal("Your document was rejected because - Not needed\nNotes - Send the original", sent["RejectedReason"]);
                Assert.Equal(false, sent["CanCreateNewTask"]);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnAcceptedDocument_AsksForExpiredOnesOfItsDocumentType()
        {
            // Three paths answer: the details for CD1 (DocumentId PASS, country GB), the country
            // lookup, and the expired-document check, which returns false. Any other path gets
            // 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewDocumentDetails/CD1" ? Tuple.Create(200, "{\"CrewDocumentID\":\"CD1\",\"DocumentId\":\"PASS\",\"CrewDocumentName\":\"Passport\",\"CrewId\":\"C1\",\"CountryId\":\"GB\"}")
                : r.Path == "/api/v1/SharedAPI/GetCountriesForLookup" ? Tuple.Create(200, "[{\"Identifier\":\"GB\",\"Description\":\"United Kingdom\"}]")
                : r.Path == "/api/v1/CrewingAPI/IsExpiredCrewDocumentExist" ? Tuple.Create(200, "false")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var details = new CrewTaskDocumentVerificationDetailsViewModel(context, new CrewDocumentSummaryViewModel(new CrewDocumentSummary { CrewDocumentId = "CD1" }, context));
                // Accept runs only once the details have loaded into SelectedDocument.
                Assert.True(await PartTestHost.Until(() => details.SelectedDocument != null));

                details.AcceptCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/IsExpiredCrewDocumentExist"))));
                // The body pairs the details' DocumentId, PASS, as DocumentTypeId with the crew
                // document id CD1 as DocumentId.
                var body = api.Requests.First(r => r.Path.EndsWith("/IsExpiredCrewDocumentExist")).Body;
                Assert.Contains("\"DocumentTypeId\":\"PASS\"", body);
                Assert.Contains("\"DocumentId\":\"CD1\"", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
