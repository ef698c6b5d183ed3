/*
 * Checks that the outstanding invoice dialog in its Company scope runs the report for the
 * accounting company of the picked vessel. The stub's report definition has a single company
 * parameter, and the report request gets an id back. After printing, the test parses the request
 * body as JSON and reads that parameter's first value.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The outstanding invoice report: in the Company scope the report is run for the company of
    /// the vessel the user picked.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OutstandingInvoiceReportTests
    {
        [Fact]
        public async Task TheCompanyScope_PrintsForThePickedVesselsCompany()
        {
            // One parameter only, so index zero below is the company parameter.
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, "{\"ReportParameters\":[{\"ParameterName\":\"@COY_ID\"}]}")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new OutstandingInvoiceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // The lookup control appears only after navigation has run, so the test waits for
                // it before picking a vessel.
                Assert.True(await PartTestHost.Until(() => dialog.VesselLookupControl != null));
                // Calls made during startup are let finish so they do not mix with the print
                // request.
                await PartTestHost.Settle(api);
                // The vessel's company id 3480 differs from its vessel id and name, so the check
                // below tells which value was sent.
                dialog.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V1", VesselName = "Ocean One", AccountingCompanyId = "3480" }) };

                dialog.PrintCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/InitiateReportRequest"))));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/InitiateReportRequest")).Body);
                // ValueToSet is an array; its first entry must be the vessel's company id.
                Assert.Equal("3480", (string)sent["ReportParameters"][0]["ValueToSet"][0]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
