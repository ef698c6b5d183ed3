/*
 * Opens AddEditBunkeringDetailViewModel twice through RefreshAsync: first without a shared object,
 * to add a detail, then with the created detail, to edit it. The test listens on MVVM Light's
 * default messenger for the two tokens the screen sends on save. Every request to the local API
 * gets "null". The receiver is unregistered in finally, because Messenger.Default lives for the
 * whole process and would otherwise keep these handlers for later tests.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.Bunkerings;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A bunker detail of a port call: a new one goes to the bunkering tab as "BunkerDetailCreated"
    /// with its vessel and port call, an edited one as "BunkerDetailUpdated" naming the row it came from.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BunkeringDetailTests
    {
        /// <summary>
        /// IsEditMode follows whether a shared object is given: null opens an add, and a detail
        /// opens an edit of that detail.
        /// </summary>
        private static async Task<AddEditBunkeringDetailViewModel> Open(object shared)
        {
            var screen = new AddEditBunkeringDetailViewModel();
            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
            await screen.RefreshAsync(new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true, IsEditMode = shared != null, SharedObject = shared });
            return screen;
        }

        [Fact]
        public async Task ANewBunkerDetail_IsCreated_AndAnEditedOne_UpdatesItsRow()
        {
            using (new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var receiver = new object();
                BunkerDetailViewModel created = null;
                SharedData<BunkerDetailViewModel> updated = null;
                // The tokens keep the two messages apart. "BunkerDetailCreated" carries the new
                // detail, and "BunkerDetailUpdated" carries a SharedData wrapper with UniqueId and
                // Data.
                Messenger.Default.Register<BunkerDetailViewModel>(receiver, "BunkerDetailCreated", b => created = b);
                Messenger.Default.Register<SharedData<BunkerDetailViewModel>>(receiver, "BunkerDetailUpdated", b => updated = b);
                try
                {
                    var add = await Open(null);
                    Assert.Equal("Add Bunkering Details", add.Title);
                    // A fresh detail cannot be saved until SupplyStarted is set.
                    Assert.False(add.SaveCommand.CanExecute(null));
                    add.BunkerDetail.SupplyStarted = new DateTime(2026, 5, 2);
                    Assert.True(add.SaveCommand.CanExecute(null));
                    add.SaveCommand.Execute(null);
                    // The created detail takes vessel V1 and port call P1 from the refresh
                    // parameter.
                    Assert.Equal("V1", created.VesId);
                    Assert.Equal("P1", created.Entity.PosId);
                    Assert.Equal(new DateTime(2026, 5, 2), created.SupplyStarted);

                    // Passing the created detail as the shared object makes the edit target that
                    // detail.
                    var edit = await Open(created);
                    Assert.Equal("Edit Bunkering Details", edit.Title);
                    edit.BunkerDetail.SupplyStarted = new DateTime(2026, 5, 3);
                    edit.SaveCommand.Execute(null);
                    // UniqueId is the created detail's ID, naming the row to replace, while Data
                    // carries the new date.
                    Assert.Equal(created.ID, updated.UniqueId);
                    Assert.Equal(new DateTime(2026, 5, 3), updated.Data.SupplyStarted);
                }
                finally
                {
                    // The handlers are removed even when an assertion fails, so later tests do not
                    // receive these messages.
                    Messenger.Default.Unregister(receiver);
                }
            }
        }
    }
}
