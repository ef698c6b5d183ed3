/*
 * Tests the investigation's initial findings tab against a stub for its get and save paths. The
 * Open helper builds the tab on a design context, initialises it and marks it selected. It then
 * refreshes the tab with report R1 and waits until the findings are loaded. The edit test leaves
 * read-only mode, saves and expects the findings to be fetched a second time. The two locking
 * tests load a closed report, or pass false as the constructor's second argument, and check that
 * edit is unavailable.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// The investigation's initial findings: shown read-only from the office HazOcc API, edited
    /// once the user opens them for editing, saved and read back; a closed report is not opened
    /// for editing.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InitialFindingsTests
    {
        private const string GetPath = "/api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccInitialFinding";
        private const string SavePath = "/api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccInitialFinding";

        /// <summary>
        /// Passes true as the constructor's second argument; only IsClosed varies between callers.
        /// </summary>
        private static async Task<OfficeHazOccInitialFindingsViewModel> Open(bool closed)
        {
            var context = NavigationContext.DesignContext();
            var tab = new OfficeHazOccInitialFindingsViewModel(context, true);
            tab.Initialise();
            tab.IsSelected = true;
            tab.NavigateRefresh(new OfficeHazOccPreviewResponseViewModel(new OfficeHazOccPreviewResponse { Identifier = "R1", VesselId = "V1", IncidentCommon = new IncidentCommon { IsClosed = closed } }, context));
            Assert.True(await PartTestHost.Until(() => tab.InitialFindings != null));
            return tab;
        }

        [Fact]
        public async Task TheInitialFindings_AreEditedAndSaved_ThenReadBack()
        {
            using (var api = new LocalApi(r => r.Path == GetPath ? Tuple.Create(200, "{\"ImrId\":\"R1\",\"Analysis\":\"Grating loose\",\"Risk\":\"Fall\"}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ImrId\":\"R1\"}}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = await Open(false);
                Assert.True(tab.IsReadOnlyMode);
                Assert.Equal("Grating loose", tab.InitialFindings.Analysis);
                // The first request is the get, with the report id in the query string rather than
                // the path.
                Assert.Equal("?reportId=R1", api.Requests.First().Query);

                tab.EditReportCommand.Execute(null);
                Assert.False(tab.IsReadOnlyMode);
                tab.InitialFindings.Analysis = "Grating bolts sheared";
                // Saving posts the edited analysis and then reloads the findings from the get
                // path.
                tab.SaveCommand.Execute(null);

                // Two gets, the first load and the reload after the save, show that saving
                // completed.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path == GetPath) == 2));
                Assert.Contains("\"Analysis\":\"Grating bolts sheared\"", api.Requests.Single(r => r.Path == SavePath).Body);
                // After the save the tab is back in read-only mode.
                Assert.True(tab.IsReadOnlyMode);
            }
        }

        [Fact]
        public async Task AClosedReportsFindings_CannotBeOpenedForEditing()
        {
            // Every path returns the same findings JSON, so loading succeeds whichever endpoint is
            // called.
            using (new LocalApi(r => Tuple.Create(200, "{\"ImrId\":\"R1\"}")))
            {
                PartTestHost.Program();
                var tab = await Open(true);

                Assert.False(tab.EditReportCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task TheFindings_OfAVesselNoLongerInManagement_CannotBeOpenedForEditing()
        {
            using (new LocalApi(r => Tuple.Create(200, "{\"ImrId\":\"R1\"}")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // False as the second constructor argument, on an open report, is the only
                // difference from the Open helper.
                var tab = new OfficeHazOccInitialFindingsViewModel(context, false);
                tab.Initialise();
                tab.IsSelected = true;
                tab.NavigateRefresh(new OfficeHazOccPreviewResponseViewModel(new OfficeHazOccPreviewResponse { Identifier = "R1", VesselId = "V1", IncidentCommon = new IncidentCommon() }, context));
                Assert.True(await PartTestHost.Until(() => tab.InitialFindings != null));

                Assert.False(tab.EditReportCommand.CanExecute(null));
            }
        }
    }
}
