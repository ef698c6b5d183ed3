/*
 * Runs the add/edit dialog of the accounting company hierarchy against a LocalApi whose handler
 * answers the details lookup with an empty list, the save with false, and any other path with 404.
 * The test opens the dialog, sets a parent company and saves. It then checks three things: the
 * refusal message reached the mocked dialog service, the save body carried that parent, and the
 * dialog neither closed nor dropped its collection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A parent company added in the accounting company hierarchy: a save that the finance API
    /// refuses is shown and the dialog stays open with its edits.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AccCompanyHierarchyTests
    {
        [Fact]
        public async Task ARefusedSave_IsShown_AndTheDialogStaysOpenWithItsEdits()
        {
            // The save answers 200 with the body false, so the refusal arrives as a successful
            // call whose result is false rather than as an HTTP error.
            using (var api = new LocalApi(r => r.Path == "/api/V1/FinanceAPI/GetAccCompanyDetailsByCoyIds" ? Tuple.Create(200, "[]")
                : r.Path == "/api/V1/FinanceAPI/SaveAccCompanyHierarchy" ? Tuple.Create(200, "false") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new AccCompanyHierarchyAddEditDialogViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                dialog.ParentSelectedCoy = "C1";
                dialog.SaveCommand.Execute(null);

                // Until polls the condition, and the assertion needs it true. The message is
                // matched among the arguments of any call recorded on the dialog service mock.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Failed to save details."))));
                await PartTestHost.Settle(api);
                Assert.Contains("\"ParentCoy\":\"C1\"", api.Requests.Single(r => r.Path.EndsWith("/SaveAccCompanyHierarchy")).Body);
                Assert.False(closed);
                Assert.NotNull(dialog.AccHierarchyCollection);
            }
        }
    }
}
