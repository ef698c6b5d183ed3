using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The ship-to-ship transfer vessels of a port event: a saved vessel that is deleted is saved
    /// with its delete flag, and the add/edit dialog's result updates the vessel that was edited.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class STSVesselDetailsTests
    {
        /// <summary>Deletes as the Yes of the delete confirmation does (its WPF dialog needs Application.Current, which Mono lacks).</summary>
        private class Vessels : STSVesselDetailsCollection
        {
            public Vessels(List<PosPortSTSVesselDetail> details) : base(NavigationContext.DesignContext(), null, details) { }

            public void ConfirmDelete() => ExecuteDelete();
        }

        private static PosPortSTSVesselDetailViewModel FromDialog(PosPortSTSVesselDetail entity)
        {
            return new PosPortSTSVesselDetailViewModel(entity, NavigationContext.DesignContext(), false);
        }

        [Fact]
        public void DeletingASavedVessel_SavesItAsDeleted_AndAnUnsavedOne_IsDropped()
        {
            PartTestHost.Program();
            var vessels = new Vessels(new List<PosPortSTSVesselDetail> { new PosPortSTSVesselDetail { PsdId = "PSD1", PsdVesselName = "Saved" } });
            Assert.Equal(1, vessels.ActualItemsCount);
            Messenger.Default.Send(FromDialog(new PosPortSTSVesselDetail { UniqueIdentifier = Guid.NewGuid(), PsdVesselName = "New", PsdIsDeleted = false }), vessels.ID);
            Assert.Equal(2, vessels.ActualItemsCount);

            vessels.SelectedItem = vessels.First(x => x.PsdVesselName == "Saved");
            vessels.ConfirmDelete();
            vessels.SelectedItem = vessels.First(x => x.PsdVesselName == "New");
            vessels.ConfirmDelete();

            var saved = vessels.SetSave();
            Assert.Equal(new[] { "PSD1" }, saved.Select(x => x.PsdId));
            Assert.True(saved.Single().PsdIsDeleted);
            Assert.Equal(0, vessels.ActualItemsCount);
            vessels.Cleanup();
        }

        [Fact]
        public void EditingTheSecondUnsavedVessel_ChangesOnlyThatVessel()
        {
            PartTestHost.Program();
            var vessels = new STSVesselDetailsCollection(NavigationContext.DesignContext(), null, null);
            Messenger.Default.Send(FromDialog(new PosPortSTSVesselDetail { UniqueIdentifier = Guid.NewGuid(), PsdVesselName = "First" }), vessels.ID);
            Messenger.Default.Send(FromDialog(new PosPortSTSVesselDetail { UniqueIdentifier = Guid.NewGuid(), PsdVesselName = "Second" }), vessels.ID);

            // The edit dialog works on the row's own entity and sends it back.
            var second = vessels.Last();
            second.Entity.PsdVesselName = "Edited";
            Messenger.Default.Send(FromDialog(second.Entity), vessels.ID);

            Assert.Equal(new[] { "First", "Edited" }, vessels.Select(x => x.PsdVesselName));
            vessels.Cleanup();
        }
    }
}
