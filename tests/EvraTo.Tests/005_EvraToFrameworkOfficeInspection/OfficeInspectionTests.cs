/*
 * Tests the office inspection module's view models against a local listener that picks a status
 * and a body by request path and records every request. The screens covered are the advanced
 * search, the screenings and findings tabs, the summary and SIRE causes reports, add and import
 * inspection, the inspections list and the dashboard. Each test first calls
 * OfficeInspectionTestHost.Program, which sets up the program services with an Omni token and the
 * module's permission answers. Only after that does the test build a screen. Screens load their
 * data on navigation, refresh or selection without being awaited, so the tests poll with
 * OfficeInspectionTestHost.Until and assert that the wait succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using EvraTo.Framework.OfficeInspection.ViewModel.Start;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AdvancedSearch;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeInspection
{
    /// <summary>
    /// The office inspection screens ModuleInit registers, run against the office inspection and
    /// report web APIs on a local listener: the advanced search of the inspections list, the
    /// screenings tab of an inspection, and the summary and SIRE causes reports.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeInspectionTests
    {
        /// <summary>
        /// Matched as a prefix, so whatever follows the trailing slash in the request path does not
        /// matter.
        /// </summary>
        private const string InspectionTypesPath = "/api/v1/OfficeInspectionAPI/GetInspectionTypes/";
        /// <summary>
        /// Report definition lookup; matched exactly. Its body names the report asked for.
        /// </summary>
        private const string ReportPath = "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename";

        /// <summary>
        /// Navigates the screen with a design-time context (flagged as a dialog when asked) and the
        /// given parameter. The test fails unless IsDataLoaded turns true within about five
        /// seconds. The same screen is returned so that callers can go on using its concrete type.
        /// </summary>
        private static async Task<T> Open<T>(T screen, object parameter, bool isDialog = false) where T : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
        {
            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog), parameter);
            Assert.True(await OfficeInspectionTestHost.Until(() => screen.IsDataLoaded));
            return screen;
        }

        [Fact]
        public async Task AdvancedSearch_HandsTheChosenInspectionTypeToTheList_AndAnEmptyChoiceClearsIt()
        {
            // Two inspection types: 10 named PSC and 20 named Vetting.
            using (var api = new LocalApi(r => r.Path.StartsWith(InspectionTypesPath)
                ? Tuple.Create(200, "[{\"InspectiontypeId\":\"10\",\"InspectionType\":\"PSC\"},{\"InspectiontypeId\":\"20\",\"InspectionType\":\"Vetting\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                OfficeInspOverviewForVesselsRequest searched = null;
                // The starting criteria name type 20, so the dialog is expected to preselect
                // Vetting once the types have loaded.
                var criteria = new OfficeInspOverviewForVesselsRequest { InspectiontypeId = "20", PortId = "P1" };
                // The first argument is the callback the search runs with its request; it stores
                // that request in searched so the test can inspect it.
                var search = await Open(new AdvancedSearchViewModel(new AdvancedSearchParameters(r => searched = r, criteria)), null, isDialog: true);

                Assert.True(await OfficeInspectionTestHost.Until(() => search.SelectedInspectionType != null));
                Assert.Equal("Vetting", search.SelectedInspectionType.InspectionType);

                // Switches to the first type, PSC with id 10, before searching.
                search.SelectedInspectionType = search.InspectionTypes.First();
                search.SearchCommand.Execute(null);

                // The search hands back the same criteria object it was given, changed in place:
                // the type becomes 10 and the port set at the start comes back null.
                Assert.Same(criteria, searched);
                Assert.Equal("10", searched.InspectiontypeId);
                Assert.Null(searched.PortId);
            }
        }

        [Fact]
        public async Task ScreeningsTab_ListsTheInspectionsScreenings_AndAddsOnlyWithThePermission()
        {
            // Two screenings, answered only for inspection INS1.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningsByInspectionId/INS1"
                ? Tuple.Create(200, "[{\"OmvScreeningId\":\"S1\",\"InspectionId\":\"INS1\"},{\"OmvScreeningId\":\"S2\",\"InspectionId\":\"INS1\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var tab = new ScreeningsTabViewModel(NavigationContext.DesignContext());
                // Even with the permission granted, Add is unavailable before any inspection has
                // been given to the tab.
                Assert.False(tab.AddScreeningCommand.CanExecute(null));

                // Refresh starts the load for INS1 without being awaited; ScreeningsCount reaching
                // 2 shows that it has finished.
                tab.Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem { InspectionId = "INS1", VesselId = "VES1" }, NavigationContext.DesignContext()));

                Assert.True(await OfficeInspectionTestHost.Until(() => tab.ScreeningsCount == 2));
                Assert.Equal(new[] { "S1", "S2" }, tab.Screenings.Select(s => s.OmvScreeningId));
                Assert.True(tab.AddScreeningCommand.CanExecute(null));
                // Edit stays unavailable at this point, while Add is available.
                Assert.False(tab.EditScreeningCommand.CanExecute(null));

                // Refreshing with no inspection clears the list to null, not to an empty
                // collection.
                tab.Refresh(null);
                Assert.Null(tab.Screenings);
            }
        }

        [Fact]
        public void ScreeningsTab_WithoutThePermission_NeitherAddsNorEdits()
        {
            // The permission answer is false; no listener is needed, since the checks below come
            // straight after the refresh.
            OfficeInspectionTestHost.Program(permitted: false);
            var tab = new ScreeningsTabViewModel(NavigationContext.DesignContext());
            tab.Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem { InspectionId = "INS1" }, NavigationContext.DesignContext()));
            // A screening is set directly, so the missing permission alone must keep Edit
            // unavailable.
            tab.Screening = new EvraTo.Contracts.DtoClasses.InspectionOmvScreeningLite { OmvScreeningId = "S1" };

            Assert.False(tab.AddScreeningCommand.CanExecute(null));
            Assert.False(tab.EditScreeningCommand.CanExecute(null));
        }

        [Fact]
        public async Task SummaryReport_TakesTheListsDates_AsPdf_AndPrintsOnlyWithBothDates()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith(InspectionTypesPath)
                ? Tuple.Create(200, "[{\"InspectiontypeId\":\"10\",\"InspectionType\":\"PSC\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                // The fixed start date; the parameters below set the end three months later.
                var from = new DateTime(2026, 1, 1);
                // The start parameters carry the list's from and to dates and null for their other
                // four values.
                var summary = await Open(new OfficeInspectionSummaryDialogViewModel(), new OfficeInspectionsStartParameters(from, from.AddMonths(3), null, null, null, null));

                Assert.Equal(from, summary.FromDate);
                // PDF is the output chosen when the dialog opens.
                Assert.True(summary.IsPDF);
                Assert.Equal("PSC", summary.InspectionTypes.Single().InspectionType);
                // Print is available while both dates are set.
                Assert.True(summary.PrintCommand.CanExecute(null));

                // Clearing either date is enough to disable Print; here the end date is cleared.
                summary.ToDate = null;
                Assert.False(summary.PrintCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task SummaryReport_WithNoReportDefinition_WarnsTheUser()
        {
            // The types lookup finds none, and the report lookup answers JSON null, meaning no
            // report definition is found.
            using (var api = new LocalApi(r => r.Path.StartsWith(InspectionTypesPath) ? Tuple.Create(200, "[]")
                : r.Path == ReportPath ? Tuple.Create(200, "null")
                : Tuple.Create(404, "")))
            {
                var program = OfficeInspectionTestHost.Program();
                var from = new DateTime(2026, 1, 1);
                var summary = await Open(new OfficeInspectionSummaryDialogViewModel(), new OfficeInspectionsStartParameters(from, from.AddMonths(3), null, null, null, null));

                // Print runs after Execute returns; the first call on the dialog mock shows it has
                // finished.
                summary.PrintCommand.Execute(null);

                Assert.True(await OfficeInspectionTestHost.Until(() => program.Dialogs.Invocations.Any()));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "No details found"));
                // The report lookup body names OfficeInspectionSummary, which shows the report
                // asked for.
                Assert.Contains("OfficeInspectionSummary", api.Requests.Single(r => r.Path == ReportPath).Body);
            }
        }

        [Fact]
        public async Task SireCausesReport_ListsTheInspectionsFindings_AndPrintsOnlyASelection()
        {
            // Two findings for INS1, listed by their vessel reference numbers.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionFindingsByInspectionId/INS1"
                ? Tuple.Create(200, "[{\"DefId\":\"F1\",\"VesselReferenceNo\":\"V/1\"},{\"DefId\":\"F2\",\"VesselReferenceNo\":\"V/2\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                // The report takes a dictionary with the VesselId and InspectionId keys; Open
                // waits for IsDataLoaded, so the findings are already listed.
                var report = await Open(new InspectionSIRECausesReportNavigationViewModel(), new Dictionary<string, object> { { "VesselId", "VES1" }, { "InspectionId", "INS1" } });

                Assert.Equal(new[] { "V/1", "V/2" }, report.InspectionFindingList.Select(f => f.VesselReferenceNo));
                // Nothing is selected yet, so Print can't run.
                Assert.False(report.PrintCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task SireCausesReport_RefreshedAgain_ListsTheFindingsOnce()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionFindingsByInspectionId/INS1"
                ? Tuple.Create(200, "[{\"DefId\":\"F1\",\"VesselReferenceNo\":\"V/1\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var parameter = new Dictionary<string, object> { { "VesselId", "VES1" }, { "InspectionId", "INS1" } };
                var report = await Open(new InspectionSIRECausesReportNavigationViewModel(), parameter);

                // A second refresh with the same parameter must replace the findings, not add to
                // them; the list must still hold one entry, not two.
                await report.RefreshAsync(parameter);

                Assert.Equal(new[] { "V/1" }, report.InspectionFindingList.Select(f => f.VesselReferenceNo));
            }
        }

        [Fact]
        public void AddInspection_OfAnOmvType_AsksForCargoTypeAndStatus_WhereAPscOneDoesNot()
        {
            OfficeInspectionTestHost.Program();
            // Type 17 must ask for cargo type and inspection status, and type 10 must not. The
            // types are given up front, through the parameters.
            var omv = new AddInspectionViewModel(new AddInspectionParameters(new EvraTo.Contracts.DtoClasses.Inspection { InspectionTypeId = "17" }, null));
            var psc = new AddInspectionViewModel(new AddInspectionParameters(new EvraTo.Contracts.DtoClasses.Inspection { InspectionTypeId = "10" }, null));

            Assert.False(omv.Validate());
            // The indexer returns the validation message for the named property, or an empty
            // string when that property passes.
            Assert.Equal("Cargo type cannot be blank.", omv["CargoType"]);
            Assert.Equal("Inspection status cannot be blank.", omv["InspectionStatus"]);
            Assert.Equal("Inspector Forename cannot be blank.", omv["InspectorForename"]);

            // Its result is not asserted; only the CargoType message and the title are checked.
            psc.Validate();
            Assert.Equal(string.Empty, psc["CargoType"]);
            Assert.Equal("Add Inspection", psc.Title);
        }

        [Fact]
        public async Task AddInspection_WhenAnOmvTypeIsChosenLater_AsksForCargoTypeAndStatus()
        {
            // Every request gets 404, so any lookup the screen makes finds nothing.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var inspection = new AddInspectionViewModel(new AddInspectionParameters(new EvraTo.Contracts.DtoClasses.Inspection(), null));

                // Choosing type 17 after construction turns on IsOMVVisible without the test
                // awaiting it, hence the poll before validating.
                inspection.InspectionType = new EvraTo.Contracts.DtoClasses.InspectionTypeLookup { InspectiontypeId = "17" };
                Assert.True(await OfficeInspectionTestHost.Until(() => inspection.IsOMVVisible));

                Assert.False(inspection.Validate());
                Assert.Equal("Cargo type cannot be blank.", inspection["CargoType"]);
                Assert.Equal("Inspection status cannot be blank.", inspection["InspectionStatus"]);
            }
        }


        /// <summary>ImportInspectionViewModel is internal to the module (ModuleInit registers it), so its screen is reached by name.</summary>
        private static EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel NewImportInspection()
        {
            // Reads the type by its full name from the module's assembly. GetType returns null if
            // the type is renamed or moved, and CreateInstance then throws.
            var type = typeof(AddInspectionViewModel).Assembly.GetType("EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections.ImportInspectionViewModel");
            return (EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel)Activator.CreateInstance(type);
        }

        private static T Read<T>(object screen, string property)
        {
            // Reads a public property by name through reflection and casts it to T; the cast
            // throws if the property has a different type.
            return (T)screen.GetType().GetProperty(property).GetValue(screen);
        }

        [Fact]
        public async Task ImportInspection_SearchesTheOutstandingSireInspections_OfTheDateRange_AndSelectsTheFirst()
        {
            // Two SIRE inspections; the screen is expected to select the first, SIRE1.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/RetrieveSireInspections"
                ? Tuple.Create(200, "[{\"SireId\":\"SIRE1\",\"VesselName\":\"Alpha\"},{\"SireId\":\"SIRE2\",\"VesselName\":\"Beta\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var import = await Open(NewImportInspection(), null);
                // The command is a RelayCommand read by reflection, because the screen's type is
                // only known at run time.
                var search = Read<GalaSoft.MvvmLight.Command.RelayCommand>(import, "SearchCommand");
                // With the dates the screen starts with, searching is allowed.
                Assert.True(search.CanExecute(null));

                search.Execute(null);

                Assert.True(await OfficeInspectionTestHost.Until(() => Read<object>(import, "SelectedNewInspection") != null));
                Assert.Equal("SIRE1", Read<EvraTo.Contracts.Custom.Vessel.SireInspectionDetails>(import, "SelectedNewInspection").SireId);
                // The search body carries a StartDate.
                Assert.Contains("\"StartDate\"", api.Requests.First(r => r.Path == "/api/v1/VesselAPI/RetrieveSireInspections").Body);

                import.GetType().GetProperty("ToDate").SetValue(import, Read<DateTime?>(import, "FromDate"));
                Assert.False(search.CanExecute(null));
            }
        }

        [Fact]
        public async Task ImportInspection_WhenTheSireServiceGivesNothing_AsksToCheckTheCredentials()
        {
            // The SIRE search answers JSON null, which the screen must treat as "nothing found".
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/RetrieveSireInspections" ? Tuple.Create(200, "null") : Tuple.Create(404, "")))
            {
                var program = OfficeInspectionTestHost.Program();
                var import = await Open(NewImportInspection(), null);

                Read<GalaSoft.MvvmLight.Command.RelayCommand>(import, "SearchCommand").Execute(null);

                // Waits for a call named Alert in particular; other calls on the dialog mock do
                // not end the wait.
                Assert.True(await OfficeInspectionTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "Alert")));
                program.Dialogs.Verify(d => d.Alert(It.Is<object>(o => o.ToString().Contains("OCIMF credentials"))));
                // After the failed search, the results stay null rather than an empty list.
                Assert.Null(Read<object>(import, "NewInspections"));
            }
        }

        [Fact]
        public async Task FindingsTab_ListsTheInspectionsFindings_AndTheActionsOfTheChosenFinding()
        {
            // INS1 has findings F1 and F2; only F1 has an action, Renewed.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionFindingsByInspectionId/INS1" ? Tuple.Create(200, "[{\"DefId\":\"F1\",\"InspectionId\":\"INS1\"},{\"DefId\":\"F2\",\"InspectionId\":\"INS1\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/GetFindingActionsByFindingId/F1" ? Tuple.Create(200, "[{\"DacId\":\"A1\",\"FindingId\":\"F1\",\"ActionDescription\":\"Renewed\"}]")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var tab = new FindingsTabViewModel(NavigationContext.DesignContext());
                // Initialise runs before the first Refresh, in the same order as the list view
                // model in this file.
                tab.Initialise();

                tab.Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem { InspectionId = "INS1", VesselId = "VES1", VesselName = "Alpha" }, NavigationContext.DesignContext()));

                Assert.True(await OfficeInspectionTestHost.Until(() => tab.Findings != null && tab.Findings.Count == 2));
                // Choosing a finding loads its actions without being awaited, so the test waits
                // until Actions is set.
                tab.Finding = tab.Findings.First(f => f.DefId == "F1");
                Assert.True(await OfficeInspectionTestHost.Until(() => tab.Actions != null));
                Assert.Equal("Renewed", tab.Actions.Single().ActionDescription);

                // Refreshing with no inspection clears the findings to null and the count to zero.
                tab.Refresh(null);
                Assert.Null(tab.Findings);
                Assert.Equal(0, tab.FindingCount);
            }
        }

        [Fact]
        public async Task FindingsTab_ClearingTheWholeFinding_SavesEveryActionCleared()
        {
            // One finding with two actions; both save endpoints report one record saved.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionFindingsByInspectionId/INS1" ? Tuple.Create(200, "[{\"DefId\":\"F1\",\"InspectionId\":\"INS1\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/GetFindingActionsByFindingId/F1" ? Tuple.Create(200, "[{\"DacId\":\"A1\",\"FindingId\":\"F1\"},{\"DacId\":\"A2\",\"FindingId\":\"F1\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeFindingAction" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1}")
                : r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeInspectionFinding" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1}")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var tab = new FindingsTabViewModel(NavigationContext.DesignContext());
                tab.Initialise();
                tab.Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem { InspectionId = "INS1", VesselId = "VES1" }, NavigationContext.DesignContext()));
                Assert.True(await OfficeInspectionTestHost.Until(() => tab.Findings != null && tab.Findings.Count == 1));
                tab.Finding = tab.Findings.Single();
                Assert.True(await OfficeInspectionTestHost.Until(() => tab.Actions != null && tab.Actions.Count == 2));
                // Only A2 is chosen as the current action, yet clearing the whole finding must
                // save A1 as well.
                tab.Action = tab.Actions.Last();

                tab.ClearAllActions();

                var saves = "/api/v1/OfficeInspectionAPI/SaveOfficeFindingAction";
                // Waits for exactly two action saves, one for each action of the finding.
                Assert.True(await OfficeInspectionTestHost.Until(() => api.Requests.Count(r => r.Path == saves) == 2));
                // Each save body names its own action and sets IsClear to 1.
                Assert.Contains(api.Requests, r => r.Path == saves && r.Body.Contains("\"DacId\":\"A1\"") && r.Body.Contains("\"IsClear\":1"));
                Assert.Contains(api.Requests, r => r.Path == saves && r.Body.Contains("\"DacId\":\"A2\"") && r.Body.Contains("\"IsClear\":1"));
            }
        }

        [Fact]
        public void FindingDialog_OfAnOvmFinding_AsksForAReason_OnlyWhenTheActualRiskDiffersFromTheQuestionsPotentialRisk()
        {
            OfficeInspectionTestHost.Program();
            var context = NavigationContext.DesignContext();
            var finding = new FindingsDialogViewModel { IsOVMType = true };
            // The chosen question's potential risk is R1; the chosen risk below is compared
            // against it.
            finding.SelectedQuestion = new EvraTo.Framework.Common.ViewModel.BaseScrollItem<InspectionReferenceQuestionResponseViewModel>(
                new InspectionReferenceQuestionResponseViewModel(new EvraTo.Contracts.Custom.Inspections.InspectionReferenceQuestionResponse { ViqId = "Q1", PotentialRiskId = "R1" }, context), context);

            finding.SelectedRisk = new OfficInspectionRiskRatingDetailViewModel(new OfficInspectionRiskRatingDetail { RitId = "R2" }, context, false);
            // Risk R2 differs from the question's R1, so a reason is required.
            Assert.True(finding.IsReasonForRiskChangeRequired);

            finding.SelectedRisk = new OfficInspectionRiskRatingDetailViewModel(new OfficInspectionRiskRatingDetail { RitId = "R1" }, context, false);
            // Risk R1 matches the question's potential risk, so no reason is needed.
            Assert.False(finding.IsReasonForRiskChangeRequired);

            // Once the finding is not of the OVM type, even a differing risk (R2 below) needs no
            // reason.
            finding.IsOVMType = false;
            finding.SelectedRisk = new OfficInspectionRiskRatingDetailViewModel(new OfficInspectionRiskRatingDetail { RitId = "R2" }, context, false);
            Assert.False(finding.IsReasonForRiskChangeRequired);
        }

        [Fact]
        public async Task InspectionsList_OfAVessel_AsksForItsInspectionsInTheDateRange()
        {
            // One page of two inspections of the same vessel, INS1 then INS2.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionsOverviewForVesselsPaged"
                ? Tuple.Create(200, "{\"Result\":[{\"InspectionId\":\"INS1\",\"VesselName\":\"Alpha\",\"InspectionDate\":\"2026-02-01T00:00:00\"},{\"InspectionId\":\"INS2\",\"VesselName\":\"Alpha\",\"InspectionDate\":\"2026-03-01T00:00:00\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":65,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var from = new DateTime(2026, 1, 1);
                var list = new StartItemsViewModel(NavigationContext.DesignContext());
                // Initialise runs before the page is read.
                list.Initialise();

                // The scrolling list's own refresh clears a WPF collection view, so its page is read
                // through the list's GetItems, as that refresh does.
                var page = await Page(list, new OfficeInspectionsStartParameters(from, from.AddMonths(3), "VES1", null, null, null));

                Assert.Equal(new[] { "INS1", "INS2" }, page.Result.Select(i => i.Entity.InspectionId));
                var asked = api.Requests.Single(r => r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionsOverviewForVesselsPaged").Body;
                // The vessel given in the start parameters reaches the service as the only entry
                // in VesselIds.
                Assert.Contains("\"VesselIds\":[\"VES1\"]", asked);
            }
        }

        [Fact]
        public async Task InspectionsList_WithNeitherFleetNorVessel_AsksTheServiceNothing()
        {
            // Every request gets 404; the assertions below check that the overview endpoint is not
            // called at all.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                OfficeInspectionTestHost.Program();
                var list = new StartItemsViewModel(NavigationContext.DesignContext());
                list.Initialise();

                // The start parameters hold a date range but neither a fleet nor a vessel.
                var page = await Page(list, new OfficeInspectionsStartParameters(DateTime.Today.AddMonths(-1), DateTime.Today, null, null, null, null));

                // An empty page may come back with either a null result or an empty one.
                Assert.True(page.Result == null || page.Result.Count == 0);
                Assert.DoesNotContain(api.Requests, r => r.Path.Contains("GetInspectionsOverviewForVesselsPaged"));
            }
        }

        [Fact]
        public async Task Dashboard_AVesselsActionCount_ListsItsActions_WhoseRowOpensTheInspectionOnItsFindingsTab()
        {
            // The vessel's actions endpoint returns one action on INS1; every other path answers
            // JSON null.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeInspectionAPI/GetFindingActionsByVesselIds"
                ? Tuple.Create(200, "[{\"ActionId\":\"ACT1\",\"InspectionId\":\"INS1\",\"VesselId\":\"VES1\"}]")
                : Tuple.Create(200, "null")))
            {
                var program = OfficeInspectionTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // The module navigation service wraps the mocked INavigationService and is put in
                // the container, so the dashboard's navigation reaches the mock and can be
                // verified.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var dashboard = new DashboardViewModel();
                var vessel = new OfficeInspectionSummariesViewModel(new OfficeInspectionSummaries { VesselId = "VES1", VesselName = "Alpha", TotalActions = 1 }, NavigationContext.DesignContext());

                // Selecting a vessel's action count loads its actions without being awaited and
                // shows the actions panel.
                dashboard.SelectTotalActionsCommand.Execute(vessel);

                Assert.True(await OfficeInspectionTestHost.Until(() => dashboard.ActionsDetail != null && dashboard.ActionsDetail.Count == 1));
                Assert.Equal(System.Windows.Visibility.Visible, dashboard.IsActionsVisible);
                dashboard.SelectedActionsDetail = dashboard.ActionsDetail.Single();
                dashboard.NavigateInspectionActionsCommand.Execute(null);

                // The action row must open the inspection start view of the OfficeInspection
                // module with its vessel and inspection, on the findings tab, and with an empty
                // SelectedId.
                navigation.Verify(n => n.NavigateExisting("OfficeInspection", "OfficeInspectionStartView", It.Is<OfficeInspectionsStartParameters>(p =>
                    p.VesselId == "VES1" && p.InspectionId == "INS1" && p.SelectedTab == "FindingsTabViewModel" && p.SelectedId == "")));
            }
        }

        /// <summary>
        /// Same reflection call as in the list's own refresh: the non-public GetItems chosen by its
        /// parameter types. It is invoked with a default PagedRequest, the given start parameters
        /// and no cancellation.
        /// </summary>
        private static Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<OfficeInspectionItemViewModel>>> Page(StartItemsViewModel list, object parameter)
        {
            var getItems = typeof(StartItemsViewModel).GetMethod("GetItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new[] { typeof(EvraTo.DataServices.Shared.Contracts.PagedRequest), typeof(object), typeof(System.Threading.CancellationToken) }, null);
            return (Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<OfficeInspectionItemViewModel>>>)getItems.Invoke(list, new[] { new EvraTo.DataServices.Shared.Contracts.PagedRequest(), parameter, System.Threading.CancellationToken.None });
        }


        [Fact]
        public async Task ScreeningDialog_SavesTheNewScreeningForTheInspection_AndTheTabReloads()
        {
            // One screening type, T1; the save endpoint reports one record saved.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningTypes" ? Tuple.Create(200, "[{\"ScreeningTypeId\":\"T1\",\"ScreeningType\":\"Accepted Based on SIRE\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeInspectionOmvScreening" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1}")
                : Tuple.Create(404, "")))
            {
                var program = OfficeInspectionTestHost.Program();
                var reloaded = false;
                // The first argument is the callback run after a successful save; it sets
                // reloaded, standing for the tab's reload.
                var dialog = await Open(new ScreeningsDialogViewModel(new ScreeningDialogParameters(() => reloaded = true,
                    new EvraTo.Contracts.DtoClasses.InspectionOmvScreeningLite { VesselId = "VES1", InspectionId = "INS1" })), null, isDialog: true);
                Assert.True(await OfficeInspectionTestHost.Until(() => dialog.Statuses != null));
                // Once the statuses have loaded, Save is still unavailable until a date, a status
                // and a company are set.
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.Date = new DateTime(2026, 2, 1);
                dialog.Status = dialog.Statuses.Single();
                // The company is chosen by setting the list's SelectedItem directly to a row for
                // C1.
                dialog.CompanyList.SelectedItem = new EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(
                    new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse { CompanyId = "C1" }, NavigationContext.DesignContext());
                dialog.SaveCommand.Execute(null);

                // The callback runs only after a successful save, so it signals that the save has
                // finished.
                Assert.True(await OfficeInspectionTestHost.Until(() => reloaded));
                // The saved body must carry the inspection from the parameters, the chosen company
                // and the chosen status type.
                var saved = api.Requests.Single(r => r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeInspectionOmvScreening").Body;
                Assert.Contains("\"InspectionId\":\"INS1\"", saved);
                Assert.Contains("\"CompanyId\":\"C1\"", saved);
                Assert.Contains("\"ScreeningTypeId\":\"T1\"", saved);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Screening Saved Successfully"));
            }
        }

        [Fact]
        public async Task ScreeningDialog_WhenNothingIsSaved_SaysSo_AndStaysOpen()
        {
            // The save answers OperationSuccess false with no records affected.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningTypes" ? Tuple.Create(200, "[{\"ScreeningTypeId\":\"T1\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeInspectionOmvScreening" ? Tuple.Create(200, "{\"OperationSuccess\":false,\"RecordsAffected\":0}")
                : Tuple.Create(404, "")))
            {
                var program = OfficeInspectionTestHost.Program();
                var reloaded = false;
                var dialog = await Open(new ScreeningsDialogViewModel(new ScreeningDialogParameters(() => reloaded = true,
                    new EvraTo.Contracts.DtoClasses.InspectionOmvScreeningLite { VesselId = "VES1", InspectionId = "INS1" })), null, isDialog: true);
                Assert.True(await OfficeInspectionTestHost.Until(() => dialog.Statuses != null));
                dialog.Date = new DateTime(2026, 2, 1);
                dialog.Status = dialog.Statuses.Single();
                dialog.CompanyList.SelectedItem = new EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(
                    new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse { CompanyId = "C1" }, NavigationContext.DesignContext());

                dialog.SaveCommand.Execute(null);

                // Waits for a call named Alert in particular; this failure is shown through Alert.
                Assert.True(await OfficeInspectionTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "Alert")));
                program.Dialogs.Verify(d => d.Alert("Save Screening operation failed."));
                // The reload callback must not run when nothing was saved.
                Assert.False(reloaded);
            }
        }

        [Fact]
        public async Task ScreeningDialog_SaveAndContinue_WhenNothingIsSaved_KeepsWhatWasEntered()
        {
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningTypes" ? Tuple.Create(200, "[{\"ScreeningTypeId\":\"T1\"}]")
                : r.Path == "/api/v1/OfficeInspectionAPI/SaveOfficeInspectionOmvScreening" ? Tuple.Create(200, "{\"OperationSuccess\":false,\"RecordsAffected\":0}")
                : Tuple.Create(404, "")))
            {
                var program = OfficeInspectionTestHost.Program();
                // A callback that does nothing; this test checks only what the dialog keeps after
                // the failed save.
                var dialog = await Open(new ScreeningsDialogViewModel(new ScreeningDialogParameters(() => { },
                    new EvraTo.Contracts.DtoClasses.InspectionOmvScreeningLite { VesselId = "VES1", InspectionId = "INS1" })), null, isDialog: true);
                Assert.True(await OfficeInspectionTestHost.Until(() => dialog.Statuses != null));
                dialog.Date = new DateTime(2026, 2, 1);
                dialog.Status = dialog.Statuses.Single();
                dialog.CompanyList.SelectedItem = new EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(
                    new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse { CompanyId = "C1" }, NavigationContext.DesignContext());

                // Save and continue takes the same failing save path.
                dialog.SaveAndContinueCommand.Execute(null);

                Assert.True(await OfficeInspectionTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "Alert")));
                // The date and the status entered before the failed save are still in place
                // afterwards.
                Assert.Equal(new DateTime(2026, 2, 1), dialog.Date);
                Assert.Equal("T1", dialog.Status.ScreeningTypeId);
            }
        }
    }
}
