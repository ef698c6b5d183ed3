/*
 * Covers the technical manager dashboard module's view registrations, the vessel KPI list, import
 * and save in the RightShip maintainer dialog against a LocalApi, and the field rules on a single
 * RightShip row. Sheet writes a real xlsx file with Telerik's XlsxFormatProvider to a temporary
 * path, keeping the first N of seven columns. Maintainer makes the mocked open-file dialog return
 * that path, so the import command reads the file. The dialog tests wait for the dialog's loads to
 * finish before importing and delete the file at the end. The row tests read a property's error
 * message through the indexer after Validate.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Xunit;

namespace EvraTo.Tests.DashboardSSTechnicalManager
{
    /// <summary>
    /// A vessel's RightShip KPI as the technical manager maintains it: the RightShip value lies
    /// between 0 and 10, and the GHG rating is one letter from A to G. A sheet imported into the
    /// RightShip maintainer must hold every exported column and a month's list to go into.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RightShipVesselKpiTests
    {
        [Fact]
        public void ModuleInit_RegistersTheDashboard_AndItsTileAndKpiDialogs()
        {
            var modules = new Mock<EvraTo.Framework.Common.Services.IModuleService>();

            // ModuleInit is built with null and only RegisterViews is called, so the mock records
            // every registration as an invocation.
            new EvraTo.Framework.Dashboard.SSTechnicalManager.ModuleInit(null).RegisterViews(modules.Object);

            // Compared by name: Mono cannot load a view class whose fields are WPF controls the
            // test host does not stand in for.
            var registered = modules.Invocations.Select(i => string.Join(",", i.Method.GetGenericArguments().Select(t => t.Name)) + " as " + i.Arguments[1]).ToList();
            // Each entry reads as the generic type names, then "as", then the registered name.
            // OfficeSummaryView is registered with a single generic argument, so no view model is
            // named.
            Assert.Contains("StartView,StartViewModel as SSTechnicalManagerDashboardStartView", registered);
            Assert.Contains("OfficeSummaryView as OfficeSummaryView", registered);
            Assert.Contains("VesselKpiMaintainerDialogView,VesselKpiMaintainerDialogViewModel as VesselKpiMaintainerDialogView", registered);
            Assert.Contains("RightShipVesselMaintainerDialogView,RightShipVesselMaintainerDialogViewModel as RightShipVesselMaintainerDialogView", registered);
            // Every RegisterView call passes the same key string as its first argument.
            Assert.All(modules.Invocations.Where(i => i.Method.Name == "RegisterView"), i => Assert.Equal("ShipsureSeniorManagersAndDirectorsDashboard", i.Arguments[0]));
        }

        [Fact]
        public async Task VesselKpis_ComeFromTheTechnicalManagerApi_EachIndicatorChosenUnlessExcluded_AndReloadEachVesselOnce()
        {
            // Evra Star excludes only LTIF. Evra Moon excludes all fourteen indicators.
            var vessels = "[{\"VesselName\":\"Evra Star\",\"IsLtifExcluded\":true},{\"VesselName\":\"Evra Moon\",\"IsSeriousIncidentsExcluded\":true,\"IsPscDetentionsExcluded\":true,\"IsPscDeficienciesExcluded\":true,\"IsLtifExcluded\":true,\"IsOffHireExcluded\":true,\"IsRightshipExcluded\":true,\"IsOmvFindingsExcluded\":true,\"IsOpexExcluded\":true,\"IsOverdueInspectionExcluded\":true,\"IsExperienceMatrixExcluded\":true,\"IsOfficerRetentionExcluded\":true,\"IsCriticalPmsExcluded\":true,\"IsFuelEfficiencyExcluded\":true,\"IsOilSpillExcluded\":true}]";
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/FleetPerformanceDashboard/getVesselKpiList/") ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                // Uses ProgramServices with a JWT instead of PartTestHost. The security mock also
                // supplies an OMNI token, yet the recorded request has to carry the JWT as a
                // bearer token.
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var list = new VesselKpiSummaryCollectionViewModel(NavigationContext.DesignContext());

                await list.RefreshItems(CancellationToken.None);

                Assert.Equal(2, list.Count);
                // Evra Star: LTIF is unchecked because it is excluded, Opex is checked, and the
                // vessel is selected. Evra Moon, with every indicator excluded, is not selected.
                Assert.False(list[0].IsLtif);
                Assert.True(list[0].IsOpex);
                Assert.True(list[0].IsVesselSelected);
                Assert.False(list[1].IsVesselSelected);
                Assert.Equal("Bearer jwt-1", Assert.Single(api.Requests).Authorization);

                // A second refresh still leaves two rows, so reloading replaces the list rather
                // than adding to it.
                await list.RefreshItems(CancellationToken.None);
                Assert.Equal(2, list.Count);
            }
        }

        /// <summary>
        /// Writes a one-sheet workbook with a header row and one data row and returns its temporary
        /// path. The caller deletes the file. A columns value above 7 would run past both arrays.
        /// </summary>
        private static string Sheet(int columns)
        {
            var headers = new[] { "VesselId", "Vessel Name", "Office", "Vessel IMO", "Month", "RightShip Value", "GHG Rating" };
            var row = new[] { "V1", "Evra Star", "London", "9000001", "2024-03-01", "7", "C" };
            var workbook = new Workbook();
            var sheet = workbook.Worksheets.Add();
            for (var c = 0; c < columns; c++)
            {
                sheet.Cells[0, c].SetValue(headers[c]);
                sheet.Cells[1, c].SetValue(row[c]);
            }
            // A Guid file name keeps tests that run one after another from sharing a file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var stream = File.Create(path))
            {
                new XlsxFormatProvider().Export(workbook, stream);
            }
            return path;
        }

        private static RightShipVesselMaintainerDialogViewModel Maintainer(ProgramServices program, string sheet)
        {
            // The callback calls done with true and a FileName set to the sheet, as if the user
            // had picked that file.
            program.Dialogs.Setup(d => d.OpenFileDialog(It.IsAny<FileDialogParameters>(), It.IsAny<Action<bool?, FileDialogParameters>>()))
                .Callback<FileDialogParameters, Action<bool?, FileDialogParameters>>((p, done) => done(true, new FileDialogParameters { FileName = sheet }));
            var dialog = new RightShipVesselMaintainerDialogViewModel();
            // Navigating with true starts the dialog's loads, which the callers wait on before
            // they act.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
            return dialog;
        }

        [Fact]
        public async Task ASheetWithoutItsGhgRatingColumn_IsRefusedAsInvalid()
        {
            var months = "[{\"MonthDate\":\"2024-03-01T00:00:00\",\"MonthDescription\":\"Mar\"}]";
            var vessels = "[{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\",\"RightShipValue\":4,\"GHGRating\":\"B\"}]";
            // Three endpoints answer: GHG ratings, the month list, and the vessel list. Every
            // other path gets a 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/getFPDGHGRating") ? Tuple.Create(200, "[{\"GhgratingValue\":\"A\",\"SortOrder\":1},{\"GhgratingValue\":\"G\",\"SortOrder\":7}]")
                : r.Path.Contains("/getFPDateListForHistoricData/") ? Tuple.Create(200, months)
                : r.Path.Contains("/getRightShipVesselList/") ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                // With six columns the sheet has no GHG Rating column.
                var sheet = Sheet(6);
                var program = PartTestHost.Program();
                var dialog = Maintainer(program, sheet);
                // The test waits for the single vessel row and for that collection's IsBusy to
                // clear. Importing earlier could race the load.
                Assert.True(await PartTestHost.Until(() => dialog.RightShipCollection?.Count == 1 && !dialog.RightShipCollection.IsBusy));

                dialog.ImportRightShipDetailsCommand.Execute(null);

                // The file is refused with "Invalid file.", and the row loaded from the API is
                // still the only one, with VesselId V1.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Invalid file."));
                Assert.Equal("V1", dialog.RightShipCollection.Single().VesselId);
                File.Delete(sheet);
            }
        }

        [Fact]
        public async Task WithNoMonthsToOffer_SaveSendsNothing_AndAnImportedSheetIsRefused()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                // The sheet has all seven columns, so the refusal here comes from the empty month
                // list, not from the columns.
                var sheet = Sheet(7);
                var program = PartTestHost.Program();
                var dialog = Maintainer(program, sheet);
                // Both loads answer "[]", which leaves no month to save into or import into.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 2 && !dialog.IsBusy));

                var errors = new AsyncVoidErrors();
                // Save runs inside AsyncVoidErrors, so an exception thrown after an await in its
                // handler is caught in Post instead of ending the run.
                errors.Run(() => dialog.SaveCommand.Execute(null));
                dialog.ImportRightShipDetailsCommand.Execute(null);

                Assert.Null(errors.Error);
                // The count is still 2, so neither Save nor the import sent a request.
                Assert.Equal(2, api.Requests.Count);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Invalid file."));
                File.Delete(sheet);
            }
        }

        private static RightShipSummaryDetailsViewModel Vessel()
        {
            // The starting row is vessel V1 with a GHG rating of B and a RightShip value of 4, and
            // it passes validation as it stands.
            return new RightShipSummaryDetailsViewModel(new RightShipSummaryDetails { VesselId = "V1", GHGRating = "B", RightShipValue = 4 }, NavigationContext.DesignContext());
        }

        [Fact]
        public void RightShipValue_WithinZeroToTen_IsAccepted_AndAboveTenRefused()
        {
            var vessel = Vessel();
            // 10 is accepted as the upper bound. 10.5 is refused, and its message is read through
            // the indexer.
            vessel.RightShipValue = 10;
            Assert.True(vessel.Validate());

            vessel.RightShipValue = 10.5;
            Assert.False(vessel.Validate());
            Assert.Equal("RightShip value must be between 0 to 10.", vessel["RightShipValue"]);
        }

        [Fact]
        public void RightShipValue_ClearedOnAnEditedVessel_IsRefused()
        {
            var vessel = Vessel();
            // Clearing the value fails validation with a message of its own, separate from the
            // range message.
            vessel.RightShipValue = null;

            Assert.False(vessel.Validate());
            Assert.Equal("Value cannnot be null.", vessel["RightShipValue"]);
        }

        [Fact]
        public void GhgRating_OutsideAToG_KeepsTheRatingItHad_AndALetterInRangeIsTaken()
        {
            var vessel = Vessel();

            // The setter rejects H and keeps B. The lowercase c is stored as it was given and
            // still passes validation.
            vessel.GHGRating = "H";
            Assert.Equal("B", vessel.GHGRating);

            vessel.GHGRating = "c";
            Assert.Equal("c", vessel.GHGRating);
            Assert.True(vessel.Validate());
        }

        [Fact]
        public void GhgRating_OfMoreThanOneLetter_IsRefused()
        {
            var vessel = Vessel();
            // The setter takes "AB", so only Validate refuses it, with the range message.
            vessel.GHGRating = "AB";

            Assert.False(vessel.Validate());
            Assert.Equal("GHG rating value must be between A to G.", vessel["GHGRating"]);
        }
    }
}
