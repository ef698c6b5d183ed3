/*
 * Tests the file properties dialog's save path: load file DMF1, change its document number, and
 * save. The test then watches the duplicate check, the update call, the alert and the listing
 * refresh message. EditDocumentNumber runs these shared steps and returns the ProgramServices,
 * whose mocked Dialogs the tests verify. It also returns a one-slot flag that the refresh message
 * handler writes into. Api chooses whether the duplicate check reports the document number as
 * taken.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Moq;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// A file's properties: the file's details from the document manager API are edited and sent
    /// back, after the server confirms no other file in the folder has the same name or document
    /// number, and the folder listing is refreshed; a duplicate is refused.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FilePropertiesTests
    {
        private const string UpdatePath = "/api/V1/DocumentManager/UpdateDocumentManagerFileDetails";

        /// <summary>
        /// FilenameExists is always false, and only FileNoExists follows duplicate.
        /// </summary>
        private static LocalApi Api(bool duplicate)
        {
            return new LocalApi(r => r.Path.EndsWith("GetDocumentManagerFileDetailsById") ? Tuple.Create(200, "{\"DmfId\":\"DMF1\",\"DmId\":\"F1\",\"DmfFileName\":\"Ballast manual\",\"DmfDocRefNo\":\"DOC-1\",\"DmfFileType\":\".pdf\"}")
                : r.Path.EndsWith("CheckIfDuplicateFileNameExists") ? Tuple.Create(200, "{\"FilenameExists\":false,\"FileNoExists\":" + (duplicate ? "true" : "false") + "}")
                : r.Path == UpdatePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"DmfId\":\"DMF1\"}}") : Tuple.Create(404, ""));
        }

        private static async Task<Tuple<ProgramServices, bool[]>> EditDocumentNumber()
        {
            var program = PartTestHost.Program();
            // Written by the refresh message handler and handed back, so the tests can see whether
            // the listing was told to refresh.
            var refreshed = new bool[1];
            var dialog = new FilePropertiesDialogViewModel();
            // The token is the ParentId LISTING1 followed by RefreshPage.
            Messenger.Default.Register<bool>(dialog, "LISTING1RefreshPage", b => refreshed[0] = b);
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DocumentManagerParameter { DMFId = "DMF1", ParentId = "LISTING1" });
            Assert.True(await PartTestHost.Until(() => dialog.SharedObject != null));
            // The tabs load after the file; the file's starting state is taken once they have.
            await Task.Delay(500);
            // The loaded name confirms the file details arrived before the edit.
            Assert.Equal("Ballast manual", dialog.SharedObject.DmfFileName);

            dialog.SharedObject.DmfDocRefNo = "DOC-2";
            dialog.SaveCommand.Execute(null);
            // Any dialog argument starting with "File " ends the wait. That matches both the
            // success info and the duplicate alert, so the wait's result is not asserted.
            await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Any(a => a.ToString().StartsWith("File "))));
            // Unregistered before returning, so this dialog's handler does not stay on the shared
            // Messenger after the test.
            Messenger.Default.Unregister(dialog);
            return Tuple.Create(program, refreshed);
        }

        [Fact]
        public async Task AFilesNewDocumentNumber_IsSaved_AndTheListingRefreshed()
        {
            using (var api = Api(false))
            {
                var edit = await EditDocumentNumber();
                // The duplicate check receives the new number as DocRefNo.
                Assert.Contains("\"DocRefNo\":\"DOC-2\"", api.Requests.Single(r => r.Path.EndsWith("CheckIfDuplicateFileNameExists")).Body);
                // The update receives the new number as DmfDocRefNo.
                Assert.Contains("\"DmfDocRefNo\":\"DOC-2\"", api.Requests.Single(r => r.Path == UpdatePath).Body);
                edit.Item1.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "File has been updated successfully"));
                Assert.True(edit.Item2[0]);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ADocumentNumberAnotherFileInTheFolderHas_IsRefused()
        {
            using (var api = Api(true))
            {
                var edit = await EditDocumentNumber();
                // The refusal goes through Alert rather than AlertOnUI, with a message naming the
                // folder after the colon.
                edit.Item1.Dialogs.Verify(d => d.Alert(It.Is<object>(m => m.ToString().StartsWith("File with same document no. exists in folder :"))));
                Assert.DoesNotContain(api.Requests, r => r.Path == UpdatePath);
                // No update was sent and the refresh flag stays false.
                Assert.False(edit.Item2[0]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
