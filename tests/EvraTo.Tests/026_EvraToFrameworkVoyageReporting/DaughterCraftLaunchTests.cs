/*
 * Drives a new daughter-craft launch dialog against a stub that offers two type lookups and
 * refuses every save. The test checks that picking a crew member enables saving, and that changing
 * the type afterwards keeps it enabled. A refused save must raise an error alert without closing
 * the dialog.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.LaunchReturnDaughter;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A new daughter craft launch log: changing the type after other edits keeps them to save,
    /// and a save the server refuses leaves the dialog open with the entries.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DaughterCraftLaunchTests
    {
        [Fact]
        public async Task ATypeChange_KeepsTheEdits_AndARefusedSave_KeepsTheDialogOpen()
        {
            // The save endpoint answers Result false, which is the refusal this test needs.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPosAttributeLookup")
                ? Tuple.Create(200, "[{\"PlkId\":\"GLAS00000443\"},{\"PlkId\":\"GLAS00000444\"}]")
                : r.Path.EndsWith("/SaveDaughterLaunchReturnDetails") ? Tuple.Create(200, "{\"Result\":false}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new AddEditLaunchDetailsDialogViewModel();
                var closed = false;
                // Closed raising would set this flag, so the test can later see that the dialog
                // stayed open.
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(context, true), new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true });
                // Loading is asynchronous; a selected type and the shared object both appear once
                // it completes.
                Assert.True(await PartTestHost.Until(() => dialog.SelectedType != null && dialog.SharedObject != null));
                await PartTestHost.Settle(api);
                // With no crew chosen, the save command starts disabled.
                Assert.False(dialog.SaveLaunchDetailsCommand.CanExecute(null));

                dialog.CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(
                    new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse { CrewId = "C1", LastName = "Lee" }, context));
                // The type changes after the crew pick. The assertion below shows the change does
                // not clear that edit.
                dialog.SelectedType = dialog.TypeList.Last();
                Assert.True(dialog.SaveLaunchDetailsCommand.CanExecute(null));

                dialog.SaveLaunchDetailsCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SaveDaughterLaunchReturnDetails"))));
                await PartTestHost.Settle(api);
                // program.Dialogs is a Moq mock, so Verify confirms exactly this error alert was
                // raised.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Failed to save launch details."));
                // The dialog stays open and save remains available, so the user can try again with
                // the same entries.
                Assert.False(closed);
                Assert.True(dialog.SaveLaunchDetailsCommand.CanExecute(null));
            }
        }
    }
}
