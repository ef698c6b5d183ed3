/*
 * Two tests build attachment view models over a design navigation context after
 * PartTestHost.Program. One drops real temporary files on a collection and reads back the single
 * entry. The other deletes a wrapped cloud document against a LocalApi whose handler answers every
 * request with status 200, then checks the recorded request path and body.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's attachments: of the files dropped on the list only those of an accepted
    /// type are added, and deleting a crew medical attachment asks the crewing API to delete its
    /// document.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewAttachmentsTests
    {
        [Fact]
        public void OfTheDroppedFiles_OnlyTheAcceptedOnesAreAdded()
        {
            // A fresh folder under the temp path, named by a GUID in N format (32 hex digits, no
            // hyphens), keeps repeated runs apart; the finally block deletes it recursively,
            // contents included.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var letter = Path.Combine(folder, "letter.pdf");
                var tool = Path.Combine(folder, "tool.exe");
                // Both files must exist on disk for the drop, and only their extensions differ in
                // what the test expects to be accepted.
                File.WriteAllText(letter, "%PDF-1.4");
                File.WriteAllText(tool, "MZ");
                PartTestHost.Program();
                var attachments = new AttachmentEditableCollectionViewModel(NavigationContext.DesignContext(), "C1", new AttachmentParameter { CrewId = "C1" });

                attachments.Drop(new IDragData[] { new FileDragData(letter), new FileDragData(tool) });

                // Assert.Single fails unless exactly one item was added, so the .exe being added
                // would fail here; the expected description is the file name without its
                // extension.
                Assert.Equal("letter", Assert.Single(attachments).DocumentDescription);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public async Task DeletingACrewMedicalAttachment_AsksToDeleteItsDocument()
        {
            // The handler returns the body true for the delete endpoint and JSON null for any
            // other path, each with status 200.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/DeleteCrewDocumentScanned") ? "true" : "null")))
            {
                var program = PartTestHost.Program();
                // The mocked confirmation calls its close callback with true at once, so the
                // delete prompt counts as accepted without a dialog being shown.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((content, closed) => closed(true));
                // The category id comes from the CrewMedical enum key, which is the case that
                // leads to the crew document delete call checked below.
                var document = new CloudDocumentSearchResponse { CloudDocumentIdentifier = "D1", DocumentCateogoryId = EnumsHelper.GetKeyValue(DocumentCategory.CrewMedical) };
                var attachment = new AttachmentWrapper(NavigationContext.DesignContext(), new CloudDocumentSearchResponseViewModel(document, NavigationContext.DesignContext()), new AttachmentParameter { CrewId = "C1" });

                await attachment.Delete();

                // The test polls Requests with Until instead of reading it right after Delete
                // returns.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/DeleteCrewDocumentScanned"))));
                // The document identifier goes out as a one-element array under
                // NewSystemDocumentId.
                Assert.Contains("\"NewSystemDocumentId\":[\"D1\"]", api.Requests.Single(r => r.Path.EndsWith("/DeleteCrewDocumentScanned")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
