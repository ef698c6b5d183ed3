/*
 * Checks closing fund request F1 when its vessel details come back empty. The local API matches
 * path suffixes for the vessel lookup, the status change and the report upload. The dialog must
 * require a reason, accept it on save and close, and it must send one upload naming the request
 * and the fleet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// Closing a fund request opened without its period dates: the close is saved, the request's
    /// report is uploaded and the dialog closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FundRequestCloseTests
    {
        [Fact]
        public async Task ARequestWithoutPeriodDates_IsClosed_AndItsReportUploaded()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetFundReqVesselDetails/F1") ? Tuple.Create(200, "[]")
                : r.Path.EndsWith("/SetFundReqDetailStatus") ? Tuple.Create(200, "true")
                : r.Path.EndsWith("/UploadFundReqReport") ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new FRCloseCommandDialogViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "FundRequestId", "F1" }, { "FleetIdentifier", "FL1" } });
                // The reason is typed only after the dialog reports that it needs one.
                Assert.True(await PartTestHost.Until(() => dialog.IsReasonRequired));

                dialog.ReasonComment = "Paid in full";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Single fails if the report is uploaded twice or not at all. The body must carry
                // the request and fleet identifiers given at navigation.
                var sent = api.Requests.Single(r => r.Path.EndsWith("/UploadFundReqReport")).Body;
                Assert.Contains("\"FrdId\":\"F1\"", sent);
                Assert.Contains("\"FleetId\":\"FL1\"", sent);
            }
        }
    }
}
