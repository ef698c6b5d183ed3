/*
 * Covers raising and editing a change through three view models: the add-MOC dialog, the
 * other-details tab's component picker, and the add-new-MOC dialog's submit for master review.
 * Saves go to one AddEditMOCDetail path, and the test reads each save body back from the
 * LocalApi's recorded requests. Results come back on messenger tokens such as "ModIdCreated" and
 * through the mocked dialog service on the program. Each test waits on asynchronous loads with
 * Until before acting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Raising a change: the add-MOC dialog opened for a vessel starts a new change for it, Save
    /// waits for an edit, and the saved change goes to the vessel MOC API; the user is told it was
    /// created and the new change's id is announced.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RaiseChangeTests
    {
        /// <summary>
        /// Matched exactly by the LocalApi handlers below, including the trailing segment, and used
        /// by both the create test and the submit test.
        /// </summary>
        private const string SavePath = "/api/v1/VesselMOCAPI/AddEditMOCDetail/True";

        [Fact]
        public async Task ANewChangeForTheSelectedVessel_IsSent_AndAnnouncedAsCreated()
        {
            // A successful response carries the new change's ModId MOD9, which is expected back on
            // the ModIdCreated channel.
            using (var api = new LocalApi(r => r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ModId\":\"MOD9\",\"VesselId\":\"V1\"}}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string created = null;
                Messenger.Default.Register<string>(this, "ModIdCreated", id => created = id);
                var dialog = new AddMOCDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "NORDIC STAR" } });
                // The dialog's items and the new change detail both load asynchronously. Editing
                // before both exist would have nothing to edit.
                Assert.True(await PartTestHost.Until(() => dialog.Items != null && dialog.ManagementOfChangeDetail != null));
                Assert.Equal("NORDIC STAR", dialog.ManagementOfChangeDetail.VesselName);
                // A fresh change with no edits must not be savable.
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.ManagementOfChangeDetail.NameOfChange = "Gas oil return valve";
                dialog.ManagementOfChangeDetail.ReasonForChange = "Sampling the return line";
                // Setting the name and the reason is enough here to enable Save.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => created != null));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"VesselId\":\"V1\"", body);
                Assert.Contains("\"NameOfChange\":\"Gas oil return valve\"", body);
                Assert.Contains("\"ReasonForChange\":\"Sampling the return line\"", body);
                Assert.Equal("MOD9", created);
                // The dialog service is a mock on the program host, so the success alert is
                // checked by its call and exact text.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "Management of change created successfully"));
                Messenger.Default.Unregister(this);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASavedComponentDroppedInThePicker_IsSavedAsDeleted()
        {
            // Every path answers 404, because the picker and SetSave are expected to work on the
            // detail's entity alone.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // Two saved component mappings, P1 and P2, exist before the picker sends its
                // selection.
                var detail = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail { ModId = "MOD1", VesselId = "V1", HierarchyExplorerMapping = new List<HierarchyExplorerMappingDetail>
                    { new HierarchyExplorerMappingDetail { HemId = "HEM1", PtrId = "P1" }, new HierarchyExplorerMappingDetail { HemId = "HEM2", PtrId = "P2" } } }, context, false);
                var tab = new OtherDetailsTabViewModel(context, detail, "V1", "NORDIC STAR");

                // The picker's selection holds only P1. It is sent as object on the tab's ID
                // followed by the description of HierarchySelection.MocAddComponent.
                Messenger.Default.Send<object>(new List<HierarchyExplorerMappingDetailViewModel> { new HierarchyExplorerMappingDetailViewModel(new HierarchyExplorerMappingDetail { PtrId = "P1" }, context) },
                    tab.ID + EnumsHelper.GetDescription(HierarchySelection.MocAddComponent));
                // P2, dropped from the selection, is expected to stay in the entity's list marked
                // deleted, since Single still finds it. P1 stays undeleted.
                tab.SetSave();

                Assert.True(detail.Entity.HierarchyExplorerMapping.Single(m => m.PtrId == "P2").IsDeleted);
                Assert.False(detail.Entity.HierarchyExplorerMapping.Single(m => m.PtrId == "P1").IsDeleted);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task SubmittingForMasterReview_SendsTheChangeForReview()
        {
            // GetMocDetail serves the stored change for edit mode, and the save path answers
            // success with the same ModId.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"VesselId\":\"V1\",\"NameOfChange\":\"Gas oil return valve\"}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ModId\":\"MOD1\",\"VesselId\":\"V1\"}}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AddNewMOCDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1", IsInEditMode = true, SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "NORDIC STAR" } });
                // MOCDetails is filled from GetMocDetail asynchronously. Submitting before that
                // would leave no change to send.
                Assert.True(await PartTestHost.Until(() => dialog.MOCDetails != null));

                dialog.SubmitMasterReviewCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath)));
                // Exactly one save request is expected, and its StatusId must be the key value of
                // MOCStatus.SendForReview.
                Assert.Contains("\"StatusId\":\"" + MOCStatus.SendForReview.GetKeyValue() + "\"", api.Requests.Single(r => r.Path == SavePath).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
