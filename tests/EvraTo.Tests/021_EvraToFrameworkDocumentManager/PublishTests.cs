/*
 * Tests the new version number chosen by the Word document publish dialog. Publish runs the whole
 * flow against a LocalApi whose current version is 3.3 Draft. The last published version is the
 * given string, or a JSON null when none is given. Publish returns the dialog along with a
 * one-slot array that catches the message sent on the editor's token.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Publish;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// Publishing an edited Word document: the dialog reads the file's current and last published
    /// versions, numbers the new version one major step up, and hands it, pending for publish, to
    /// the editor that opened it. (Past the version limit the dialog alerts through WPF, which
    /// does not run here.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PublishTests
    {
        private static async Task<Tuple<WordDocumentPublishDialogViewModel, DocumentManagerFileCommentRequestViewModel[]>> Publish(string lastPublished)
        {
            // Both version calls are matched by path suffix, and anything else gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("GetCurrentFileVersion") ? Tuple.Create(200, "{\"FileType\":\".docx\",\"StatusName\":\"Draft\",\"VersionNumber\":\"3.3\"}")
                : r.Path.EndsWith("GetLastPublishedFileVersionDetails") ? Tuple.Create(200, (lastPublished == null ? "null" : "{\"VersionNumber\":\"" + lastPublished + "\"}")) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var published = new DocumentManagerFileCommentRequestViewModel[1];
                var dialog = new WordDocumentPublishDialogViewModel();
                // The token is PublishDocxDocument followed by the ParentId EDITOR1.
                Messenger.Default.Register<DocumentManagerFileCommentRequestViewModel>(dialog, "PublishDocxDocumentEDITOR1", v => published[0] = v);
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DocumentManagerParameter { DMFId = "DMF1", ParentId = "EDITOR1" });
                Assert.True(await PartTestHost.Until(() => dialog.FileVersionObject != null));
                // The first request carries the file id as the dmfId query parameter.
                Assert.Equal("?dmfId=DMF1", api.Requests.First().Query);
                Assert.Equal("Draft", dialog.CurrentStatus);

                // The array is read after Execute returns, with the Messenger unregistered and the
                // LocalApi disposed. So the publish message must be sent synchronously.
                dialog.PublishCommand.Execute(null);
                Messenger.Default.Unregister(dialog);
                return Tuple.Create(dialog, published);
            }
        }

        [Fact]
        public async Task AnEditedDocument_IsPublishedAsTheNextMajorVersion_PendingForPublish()
        {
            var result = await Publish("3.2");

            var version = Assert.Single(result.Item2);
            // The current 3.3 and the last published 3.2 share major version 3, and the new
            // version is 4.0.
            Assert.Equal("4.0", version.NewVersionNumber);
            Assert.Equal("DMF1", version.DmfId);
            // The new version is marked pending for publish by the enum's key value.
            Assert.Equal(EnumsHelper.GetKeyValue(DocumentManagerFileStatus.PendingForPublish), version.VlkIdStatus);
        }

        [Fact]
        public async Task AFileNeverPublished_IsPublishedAsVersionOne()
        {
            var result = await Publish(null);

            // A JSON null last version sets HasLastPublishedVersion to false.
            Assert.False(result.Item1.FileVersionObject.HasLastPublishedVersion);
            // Numbering then starts at 1.0, regardless of the current 3.3.
            Assert.Equal("1.0", Assert.Single(result.Item2).NewVersionNumber);
        }
    }
}
