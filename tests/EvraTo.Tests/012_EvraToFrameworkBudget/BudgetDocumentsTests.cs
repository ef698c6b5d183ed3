/*
 * Builds a document view model from a saved record, changes its title and calls Edit. It then
 * checks the single save request's body and that no delete request was made, against a LocalApi
 * that answers only the save path.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's supporting documents: editing a saved document saves its record with
    /// the new values.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetDocumentsTests
    {
        [Fact]
        public async Task EditingASavedDocument_SavesItsRecord_AndDeletesNothing()
        {
            // Only the save path is answered; a delete request would get 404 and is checked for
            // separately below.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SaveBudgetDocumentDetail") ? Tuple.Create(200, "{\"RecordsAffected\":1}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var document = new BudgetOptionDocumentViewModel(NavigationContext.DesignContext(), new BudgetDocument { DocumentId = "DOC1", BudgetId = "OPT1", Title = "Quote" });
                // The title is changed before Edit, so the save body must carry the new title with
                // the same DocumentId.
                document.Title = "Quote signed";
                document.Edit();

                // Waits for a request to be recorded and for the document to stop being busy.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any() && !document.IsBusy));
                await PartTestHost.Settle(api);
                var saved = api.Requests.Single(r => r.Path.EndsWith("/SaveBudgetDocumentDetail")).Body;
                Assert.Contains("\"DocumentId\":\"DOC1\"", saved);
                Assert.Contains("\"Title\":\"Quote signed\"", saved);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/DeleteBudgetDocumentDetail"));
            }
        }
    }
}
