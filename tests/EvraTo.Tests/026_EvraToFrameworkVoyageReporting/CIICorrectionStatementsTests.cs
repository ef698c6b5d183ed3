/*
 * Checks the statements-and-documents step of a CII correction against a stubbed API. A shared
 * correction detail loads its one distance-travelled document asynchronously, and the documents
 * view model validates against that same shared object. Deleting the attachment flips the result.
 * A second detail is then validated through the wizard-step view model with nothing loaded.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A CII correction's statements and documents step: a saved correction whose every attachment
    /// the user deletes no longer passes, and a category with no statements view (equipment) is
    /// judged on the step's own rules.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CIICorrectionStatementsTests
    {
        [Fact]
        public async Task DeletingEverySavedAttachment_FailsTheStep_AndNoStatementsView_PassesOnItsOwnRules()
        {
            // The stub answers only document-detail requests whose body names
            // DistanceTravelledDocument, with the single record D1. Every other request gets
            // status 200 and a JSON null body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetDocumentDetails") && r.Body.Contains("\"DistanceTravelledDocument\"")
                ? Tuple.Create(200, "[{\"DatId\":\"D1\",\"DctId\":\"DistanceTravelledDocument\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var shared = new PosFuelCorrectionDetailViewModel(new PosFuelCorrectionDetail { FcdId = "F1", VesId = "V1" }, NavigationContext.DesignContext(), false) { Remark = "Meter read." };
                // The same shared detail is handed to the documents view model, so the items
                // loaded into it are the ones the step validates.
                var documents = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext.DesignContext(), () => { }, shared);
                // Loading is asynchronous, so Validate below needs the D1 item to be in place
                // first.
                Assert.True(await PartTestHost.Until(() => shared.DistanceTravelledItems.Count == 1));
                Assert.True(documents.Validate());

                // Deleting the only saved item leaves no distance-travelled attachment, and
                // validation turns false.
                documents.DeleteAttachmentCommand.Execute(shared.DistanceTravelledItems.Single());
                Assert.False(documents.Validate());

                var equipment = new PosFuelCorrectionDetailViewModel(new PosFuelCorrectionDetail { VesId = "V1" }, NavigationContext.DesignContext(), false);
                // This fresh detail for the same vessel has no FcdId. Wrapped by the wizard-step
                // type, it validates true without any document being loaded.
                Assert.True(new CIICorrectionStatementsAndDocumentsWizardStepViewModel(NavigationContext.DesignContext(), () => { }, equipment).Validate());
                // Settle is awaited before the using block disposes the stub API.
                await PartTestHost.Settle(api);
            }
        }
    }
}
