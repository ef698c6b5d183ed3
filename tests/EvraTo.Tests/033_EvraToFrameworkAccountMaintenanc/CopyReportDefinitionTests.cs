/*
 * Opens the copy dialog for a master level report of chart CH1 and copies it twice under a new
 * description. The LocalApi takes its master copy answer from a captured variable. The first
 * answer carries an error list, which must reach the mocked dialog service while the dialog stays
 * open. The second carries a new id and must close the dialog. The last request body must name the
 * source chart as destination, the new description and the source header id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A master level report definition copied under a new name: the copy goes to the source
    /// report's own chart through the master copy of the accounts API and the dialog closes; an
    /// error the API gives is shown.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CopyReportDefinitionTests
    {
        [Fact]
        public async Task AMasterReport_IsCopiedToItsOwnChart_AndTheDialogCloses_AnErrorIsShown()
        {
            // The handler reads this variable on each request, so reassigning it changes the next
            // answer.
            var answer = "{\"Errors\":[\"The name is used\"]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/CopyMasterReportDefinition" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new CopyReportDefinitionDialogViewModel();
                dialog.Closed += (s, e) => closed = true;
                // The report type is master level, which the test expects to set IsMaster, and
                // RdhChartId is the chart the copy is expected to target.
                var report = new VesselCostReportHeaderResponseMain { RdhId = "RDH1", RdmId = "RDM1", RdhDescription = "Running costs", RdhReportType = "Master Level", RdhChartId = "CH1" };
                // The source report reaches the dialog wrapped in a view model under the
                // ParentObject key, next to the chart name.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "ParentObject", new VesselCostReportHeaderResponseMainViewModel(report, NavigationContext.DesignContext()) }, { "ChartName", "Master chart" } });
                Assert.True(dialog.IsMaster);

                dialog.NewReportRequest.NewReportDesc = "Running costs 2026";
                dialog.Copy();
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("The name is used"))));
                // An error answer must leave the dialog open so that the copy can be retried.
                Assert.False(closed);

                answer = "{\"NewId\":\"RDH2\"}";
                dialog.Copy();
                Assert.True(await PartTestHost.Until(() => closed));
                // The last request is the successful second copy, so the body checked is the one
                // that closed the dialog.
                var sent = api.Requests.Last().Body;
                Assert.Contains("\"DestinationChartId\":\"CH1\"", sent);
                Assert.Contains("\"NewReportDesc\":\"Running costs 2026\"", sent);
                Assert.Contains("\"ReportHeaderId\":\"RDH1\"", sent);
            }
        }
    }
}
