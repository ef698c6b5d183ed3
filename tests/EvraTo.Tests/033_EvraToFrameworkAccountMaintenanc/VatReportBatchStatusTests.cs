using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The VAT report batch status search: a To date picked in the calendar covers the whole of
    /// that day, as the default range does.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VatReportBatchStatusTests
    {
        [Fact]
        public async Task APickedToDate_IsSearchedToTheEndOfThatDay()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/GetVatReportBatchStatus" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new VatReportBatchStatusDialogViewModel();
                dialog.FromDate = new DateTime(2026, 3, 2);
                dialog.ToDate = new DateTime(2026, 3, 10);
                dialog.SearchCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetVatReportBatchStatus"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/GetVatReportBatchStatus")).Body;
                Assert.Contains("\"ToDate\":\"2026-03-10T23:59:59", sent);
            }
        }
    }
}
