/*
 * Runs the leave ledger's add-edit and collection view models against a path-routed API stub and
 * reads the results from the recorded request bodies. The add-edit test loads leave types and
 * payroll data through SetProperties, edits the bound entry and saves; the saved id comes back
 * through the constructor callback. The collection test waits for the first page load and turns
 * the service filter on. It then compares the page requests made by the export with those made by
 * a later refresh.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's leave ledger: an entry needs its effective date not before the employment
    /// start; an entry of a leave type that makes payroll transactions, for an open payroll with
    /// no missing salary value, is saved with a note of the payroll it enters, and the payroll
    /// transaction is made with the days as a positive count. The ledger's export reads every page
    /// of the whole ledger, and the grid keeps its type filter afterwards.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LeaveLedgerTests
    {
        [Fact]
        public async Task ALiquidatedLeave_IsSavedAndEntersTheOpenPayroll()
        {
            // Every path answers 200: one leave type that makes payroll transactions, a payroll
            // status with a client name and PpcId, no missing payscale items, and null for
            // anything else.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetPayrollLeaveTypeDetails") ? "[{\"LtmId\":\"GLAS00000003\",\"Name\":\"Liquidated Leave\",\"IsCreatePayrollTransaction\":true}]"
                : r.Path.EndsWith("/GetCrewPayrollStatus") ? "{\"ClientName\":\"Acme\",\"PpcId\":\"PPC1\"}"
                : r.Path.EndsWith("/SaveCrewPersonalLeavesDetail") ? "\"PRL1\""
                : r.Path.EndsWith("/CreatePayPeriodTransationForLeaveLedger") ? "true" : r.Path.EndsWith("/GetCrewPayrollInputMissingPayscaleItem") ? "[]" : "null")))
            {
                PartTestHost.Program();
                string saved = null;
                var ledger = new LeaveLedgerAddEditViewModel(NavigationContext.DesignContext(), id => saved = id);
                // The 1 March 2026 date is what the effective date is checked against: 1 February
                // fails validation, while 15 November lets the save go through.
                await ledger.SetProperties(new CrewPersonalLeavesDetails { CrewId = "C1" }, false, new DateTime(2026, 3, 1), false);
                ledger.SelectedLeaveType = ledger.LeaveTypeList.Single();
                var entry = ledger.CrewPersonalLeavesDetails;
                // Entered as -3; the transaction body must carry 3, so the days are sent as a
                // positive count.
                entry.Days = -3;
                entry.EffectiveDate = new DateTime(2026, 2, 1);
                Assert.False(entry.Validate());
                entry.EffectiveDate = new DateTime(2026, 11, 15);
                ledger.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => saved == "PRL1"));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewPersonalLeavesDetail")).Body;
                Assert.Contains("\"LeaveTypeId\":\"GLAS00000003\"", sent);
                Assert.Contains("This will add an entry in the Gross Payroll for Acme and", sent);
                var transaction = api.Requests.Single(r => r.Path.EndsWith("/CreatePayPeriodTransationForLeaveLedger")).Body;
                Assert.Contains("\"PpcId\":\"PPC1\"", transaction);
                // Accepts 3 or 3.0 followed by a comma or closing brace, so either number format
                // passes but 30 or -3 does not.
                Assert.Matches("\"Days\":3(\\.0)?[,}]", transaction);
                Assert.Contains("\"LeaveTypeName\":\"Liquidated Leave\"", transaction);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ExportingTheLedger_ReadsEachPageOnce_AndTheGridKeepsItsFilter()
        {
            // Pulls the PageNumber digits out of a request body; the stub echoes them into the row
            // id and the returned page, and TotalPages is always 2.
            Func<string, string> page = body => Regex.Match(body, "\"PageNumber\":(\\d+)").Groups[1].Value;
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewEmploymentTypeDetail") ? Tuple.Create(200, "[{\"LeaveType\":2,\"LeaveStartDate\":\"2026-01-01T00:00:00\"}]")
                : r.Path.EndsWith("/GetCrewPersonalLeavesDetailsPaged") ? Tuple.Create(200, "{\"Result\":[{\"PrlId\":\"P" + page(r.Body) + "\",\"LeaveTypeId\":\"GLAS00000003\"}],\"PageNumber\":" + page(r.Body) + ",\"TotalPages\":2,\"TotalRecords\":2}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                Func<string[]> paged = () => api.Requests.ToArray().Where(r => r.Path.EndsWith("/GetCrewPersonalLeavesDetailsPaged")).Select(r => r.Body).ToArray();
                var ledger = new LeaveLedgerCollectionViewModel(NavigationContext.DesignContext(), new CrewWorkingList { CrewId = "C1" });
                Assert.True(await PartTestHost.Until(() => ledger.LeaveStartDate != null && paged().Any()));
                // With the service filter on, the next page request carries Onboard in its body.
                ledger.IsServiceSelected = true;
                Assert.True(await PartTestHost.Until(() => paged().Any(b => b.Contains("\"Onboard\""))));
                await PartTestHost.Settle(api);

                var before = paged().Length;
                ledger.ExportCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "SaveFileDialog")));
                // Only requests made after the export are compared: exactly pages 1 and 2, in that
                // order, each once.
                Assert.Equal(new[] { "1", "2" }, paged().Skip(before).Select(page));

                before = paged().Length;
                ledger.Refresh();
                Assert.True(await PartTestHost.Until(() => paged().Length > before));
                // The first request after Refresh must still carry the Onboard filter.
                Assert.Contains("\"Onboard\"", paged()[before]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
