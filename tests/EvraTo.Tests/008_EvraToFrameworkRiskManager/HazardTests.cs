/*
 * Tests the add-hazard dialog and a work activity's hazard list. OpenNewHazard registers a mocked
 * user session and opens the dialog on a new hazard with MaxHazardNumber 7. It waits for the
 * manuals and cards to load and then fills in the fields. From there the save tests check the
 * request body, the failure path and the high-risk rule. The last test loads two hazards for work
 * activity WA1 and checks their numbering, visibility and selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails;
using Microsoft.Practices.Unity;
using Moq;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.RiskManager
{
    /// <summary>
    /// Hazards: the hazard dialog (registered by ModuleInit as
    /// RiskAssessmentBrowseAddEditHazardDialogView) adds a hazard to a risk assessment, and a work
    /// activity's hazards are numbered and shown while active.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HazardTests
    {
        private const string HazardsPath = "/api/v1/VesselAPI/GetHazardsDetail";
        private const string BookmarksPath = "/api/v2/VesselAPI/GetBookmarkDetail";
        private const string SavePath = "/api/v1/VesselAPI/AddEditHazardDetail";

        /// <summary>
        /// Opens the dialog on a new hazard and fills it in once the manuals and cards it offers
        /// have loaded and the dialog has stopped calling the service.
        /// </summary>
        private static async Task<RiskAssessmentBrowseAddEditHazardDialogViewModel> OpenNewHazard(ProgramServices program, LocalApi api)
        {
            // The current user's display name is what the saved hazard reports as ReportedBy.
            var session = new Mock<IUserSession>();
            session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new EvraTo.DataServices.Shared.Contracts.Common.User { UserDisplayName = "J Smith" });
            // The mock is put in the program's container before the dialog is created.
            program.Container.RegisterInstance(session.Object);
            var dialog = new RiskAssessmentBrowseAddEditHazardDialogViewModel();
            // SelectedHazard is null, which opens the dialog on a new hazard, titled "Add Hazard";
            // MaxHazardNumber is the assessment's last number.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "SelectedHazard", null },
                { "PopUpOrigin", "RiskAssessmentBrowsePopup" },
                { "RiskAssesssmentVesselId", "RAV1" },
                { "VesselId", "VES1" },
                { "MaxHazardNumber", (int?)7 }
            });
            var hazard = dialog.SelectedHazard;
            Assert.True(await RiskManagerTestHost.Until(() => !hazard.OperationalManualsList.IsBusy && !hazard.SafetyCardsList.IsBusy));
            // The test also lets the LocalApi settle, so that any remaining load calls finish
            // before the fields are written.
            await PartTestHost.Settle(api);
            hazard.HazardDescription = "Fall from height";
            hazard.HazardControls = "Harness worn";
            hazard.HazardLikelihoodId = "L1";
            hazard.HazardLikelihoodDescription = "Unlikely";
            hazard.HazardSeverityId = "S2";
            hazard.HazardseverityDescription = "Minor";
            // A risk count of 2 is below 3, the level that requires further control measures.
            hazard.RiskCount = 2;
            return dialog;
        }

        [Fact]
        public async Task ANewHazard_IsSavedForTheAssessment_NumberedAfterItsLastHazard()
        {
            using (var api = new LocalApi(r =>
                r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"RiskAssessmentHazardId\":\"HAZ8\"}}")
                : r.Path == BookmarksPath ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                var program = RiskManagerTestHost.Program();
                var dialog = await OpenNewHazard(program, api);
                Assert.Equal("Add Hazard", dialog.Title);
                Assert.True(dialog.SaveCommand.CanExecute(null));

                dialog.SaveCommand.Execute(null);

                Assert.True(await RiskManagerTestHost.Alerted(program, MessageType.Success));
                var saved = api.Requests.Single(r => r.Path == SavePath).Body;
                // The hazard number is the last number 7 plus 1.
                Assert.Contains("\"HazardNo\":8", saved);
                Assert.Contains("\"VesselId\":\"VES1\"", saved);
                Assert.Contains("\"RiskAssessmentVesselId\":\"RAV1\"", saved);
                // A new hazard is saved as active.
                Assert.Contains("\"HazardActiveStatus\":true", saved);
                Assert.Contains("\"ReportedBy\":\"J Smith\"", saved);
            }
        }

        [Fact]
        public async Task AFailedSave_KeepsTheDialogOpen_WithItsChanges()
        {
            using (var api = new LocalApi(r =>
                r.Path == SavePath ? Tuple.Create(500, "{\"Message\":\"Server error\"}")
                : r.Path == BookmarksPath ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                var program = RiskManagerTestHost.Program();
                var dialog = await OpenNewHazard(program, api);
                var closed = false;
                dialog.Closed += (s, e) => closed = true;

                dialog.SaveCommand.Execute(null);

                // A failed save is reported as a Warning alert, not an Error.
                Assert.True(await RiskManagerTestHost.Alerted(program, MessageType.Warning));
                Assert.False(closed);
                // The dialog keeps its changes, so Save is still enabled for another try.
                Assert.True(dialog.SaveCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task AHighRiskWithoutFurtherControlMeasures_IsNotSaved()
        {
            using (var api = new LocalApi(r => r.Path == BookmarksPath ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = RiskManagerTestHost.Program();
                var dialog = await OpenNewHazard(program, api);
                // A risk count of 3 reaches the threshold in the warning below.
                dialog.SelectedHazard.RiskCount = 3;

                dialog.SaveCommand.Execute(null);

                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Add further control measures for all hazards with risk factor 3 or more."));
                // The rule stops the save before any request is sent.
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);
            }
        }

        [Fact]
        public async Task AWorkActivitysHazards_AreNumberedInOrder_AndOnlyTheActiveOnesShown()
        {
            using (var api = new LocalApi(r => r.Path == HazardsPath
                ? Tuple.Create(200, "[{\"RiskAssessmentHazardId\":\"HAZ1\",\"HazardActiveStatus\":true},{\"RiskAssessmentHazardId\":\"HAZ2\",\"HazardActiveStatus\":false}]")
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var hazards = new WorkActivityHazardCollectionViewModel(NavigationContext.DesignContext(), "WA1");

                Assert.True(await RiskManagerTestHost.Until(() => hazards.Count == 2));
                // The numbers follow the server's order, starting at 1.
                Assert.Equal(new[] { 1, 2 }, hazards.Select(x => x.SerialNumber));
                // Visibility follows each hazard's active status.
                Assert.Equal(new[] { true, false }, hazards.Select(x => x.IsHazardVisible));
                // The first row becomes the selected item.
                Assert.Equal("HAZ1", hazards.SelectedItem.RiskAssessmentHazardId);
                // The work activity id may travel in either the path or the query, so both are
                // searched.
                Assert.Contains("WA1", api.Requests.Single().Path + api.Requests.Single().Query);
            }
        }
    }
}
