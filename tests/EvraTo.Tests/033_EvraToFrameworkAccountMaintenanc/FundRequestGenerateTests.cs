/*
 * Checks two generate attempts on the fund request dialog for fleet FL1 over the previous month.
 * The validation reply is read from the captured check variable. On the first attempt it carries a
 * message that is shown and stops generation. After check becomes an empty object and the
 * needs-only box is cleared, the second attempt generates the request and the dialog closes.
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
    /// Generating a fund request: after the server refuses a needs-only (NOI) request, the user
    /// unticks it and the standard request goes out without the needs-only type.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FundRequestGenerateTests
    {
        [Fact]
        public async Task AStandardRequest_AfterARefusedNeedsOnlyOne_IsSentWithoutItsType()
        {
            var check = "{\"ValidationMessage\":\"No NOI items in the period\",\"ValidationType\":\"Other\"}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/FundReqFleetValidation") ? Tuple.Create(200, check)
                : r.Path.EndsWith("/GenerateFundReq") ? Tuple.Create(200, "{\"FrdId\":\"F1\",\"CorrelationId\":\"C1\"}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new FundReqGenerateDialogViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "FleetId", "FL1" }, { "FleetName", "Fleet 1" } });
                Assert.True(await PartTestHost.Until(() => dialog.BudgetType != null));
                // The period is the whole previous month. For example, on any day in March 2025 it
                // runs from 1 February to 28 February.
                var from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                dialog.FromDate = from;
                dialog.ToDate = from.AddMonths(1).AddDays(-1);

                dialog.IsNOIItems = true;
                dialog.GenerateCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("No NOI items in the period"))));
                // At this point there is exactly one validation call, and its body carried the NOI
                // type.
                Assert.Contains("\"FRTypeId\":\"NOI\"", api.Requests.Single(r => r.Path.EndsWith("/FundReqFleetValidation")).Body);

                check = "{}";
                dialog.IsNOIItems = false;
                dialog.GenerateCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // There is only one generate request, so the refused attempt never reached the
                // generate endpoint.
                var sent = api.Requests.Single(r => r.Path.EndsWith("/GenerateFundReq")).Body;
                Assert.DoesNotContain("\"FRTypeId\":\"NOI\"", sent);
            }
        }
    }
}
