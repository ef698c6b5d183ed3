/*
 * Drives the document add/edit view model for a stored cloud document without any HTTP API and
 * listens on the default messenger for what Save broadcasts. The test checks the state before
 * saving and after saving, and it unregisters from the shared messenger at the end.
 */
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// A change's document in the add-document dialog: a stored document starts uploaded, and saving
    /// it hands the change's document list a document of its title, once (it is then uploaded).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DocumentAddEditTests
    {
#pragma warning disable CS0612
        [Fact]
        public async Task AStoredDocument_StartsUploaded_AndSavingItAddsItToTheChangesDocuments()
        {
            PartTestHost.Program();
            // The registration below listens on "AddDocument" followed by this ParentId. The saved
            // detail is expected to carry EttDesc as its Title and FkMatchedId as its ModId.
            var document = new MOCDocumentAddEditViewModel(NavigationContext.DesignContext(), new CloudDocumentEntity { EttDesc = "Pump manual", FkMatchedId = "MOD1" }) { ParentId = "P1" };
            var added = new System.Collections.Generic.List<MocDocumentDetailViewModel>();
            Messenger.Default.Register<EntityChangedMessage<MocDocumentDetailViewModel>>(this, "AddDocumentP1", m => added.Add(m.Entity));
            Assert.Equal(UploadStates.Uploaded, document.UploadState);

            await document.Save();

            Assert.Equal("Pump manual", Assert.Single(added).Entity.Title);
            Assert.Equal("MOD1", added[0].Entity.ModId);
            // After one Save the command is expected to be disabled, so a second Save cannot add
            // the same document again.
            Assert.False(document.SaveCommand.CanExecute(null));
            // Removes this test's handler from the shared default messenger, so messages from
            // later tests do not reach the local list.
            Messenger.Default.Unregister(this);
        }
#pragma warning restore CS0612
    }
}
