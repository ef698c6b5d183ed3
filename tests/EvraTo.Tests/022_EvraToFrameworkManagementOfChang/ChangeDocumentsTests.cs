/*
 * Refreshes the attachments tab for open change MOD1, then again for a closed change. Only the
 * document details path answers: the request for the manual and drawing group gets two files, one
 * marked deleted, and every other group gets an empty list. The test checks the request count, the
 * filtering of the deleted file, the ids each request sends, and that closing the change stops
 * uploads.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// A change's documents: the attachments tab lists the change's manuals and drawings, training
    /// and other documents from the marine document API, leaving out deleted ones; a closed change
    /// takes no more uploads.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeDocumentsTests
    {
        [Fact]
        public async Task TheChangesDocuments_AreListedByGroup_AndAClosedChangeTakesNoUploads()
        {
            // Requests are told apart by the DctId in the body, not by path, because each group is
            // fetched through the same endpoint.
            using (var api = new LocalApi(r => r.Path != "/api/V1/Document/GetDocumentDetails" ? Tuple.Create(404, "")
                : r.Body.Contains("\"DctId\":\"MOCManual\"") ? Tuple.Create(200, "[{\"CloudFileName\":\"Pump drawing.pdf\"},{\"CloudFileName\":\"Old drawing.pdf\",\"IsDeleted\":true}]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new AttachmentTabViewModel(context);

                tab.Refresh(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1", VesselId = "V1", MocStatusEnum = MOCStatus.Open }, context));

                // Three requests are expected, one for each document group. ManualDrawingDocs
                // holds one file because the deleted drawing is left out.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 3 && tab.ManualDrawingDocs.Count == 1));
                Assert.True(tab.CanUploadAttachments);
                Assert.Equal("Pump drawing.pdf", tab.ManualDrawingDocs.Single().Entity.CloudFileName);
                Assert.Empty(tab.TrainingDocs);
                // Every group request names the change as SourceId.
                Assert.All(api.Requests, r => Assert.Contains("\"SourceId\":\"MOD1\"", r.Body));
                Assert.Contains(api.Requests, r => r.Body.Contains("\"DctId\":\"Training\""));
                // Along with MOCManual, this and the Training request make up the three group
                // requests.
                Assert.Contains(api.Requests, r => r.Body.Contains("\"DctId\":\"GLAS00000011\""));

                // CanUploadAttachments is checked directly after this refresh without waiting, so
                // a Closed status must clear it synchronously.
                tab.Refresh(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1", MocStatusEnum = MOCStatus.Closed }, context));
                Assert.False(tab.CanUploadAttachments);
            }
        }
    }
}
