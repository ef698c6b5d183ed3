/*
 * Exercises the general ledger closing schedule tab for one year against a finance API stub. The
 * schedule is loaded, one month is changed, and it is saved and reloaded; then a second save is
 * refused. The save answer is held in a local that the stub reads on each call, so changing it
 * between saves switches the stub from success to an error message. Request counts on the load
 * path show whether a reload followed each save.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The general ledger's closing schedule for a year (loaded, changed, saved and reloaded from
    /// the finance API; a refusal is shown and nothing reloaded).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LedgerClosingScheduleTests
    {
        [Fact]
        public async Task TheYearsSchedule_IsSavedAsTheGeneralLedgers_AndReloaded_ARefusalIsShown()
        {
            // The stub lambda reads this on every call, so the reassignment further down changes
            // later answers.
            var answer = "{\"IsSuccess\":true}";
            // The load path carries the year given to the tab and a fixed journal id; that same id
            // must come back as the journal type in the saved body.
            using (var api = new LocalApi(r => r.Path == "/api/V3/FinanceAPI/GetLedgerClosingScheduleDetails/2026/GLAS00000107" ? Tuple.Create(200, "{\"LcsId\":\"L1\",\"LcsJan\":\"2026-02-05T00:00:00\"}")
                : r.Path == "/api/V3/FinanceAPI/SaveLedgerClosingScheduleDetails" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var tab = new GeneralLedgerClosingScheduleTabViewModel(NavigationContext.DesignContext(), 2026);
                tab.Refresh(null);
                Assert.True(await PartTestHost.Until(() => tab.ScheduleClosingLedger != null));
                // Nothing has been edited yet, so save is expected to be off.
                Assert.False(tab.SaveCommand.CanExecute(null));

                tab.ScheduleClosingLedger.LcsFeb = new DateTime(2026, 3, 5);
                Assert.True(tab.SaveCommand.CanExecute(null));
                tab.SaveCommand.Execute(null);

                // Two loads mean the first load plus one reload after the successful save.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.Contains("GetLedger")) == 2));
                var body = api.Requests.Single(r => r.Path.Contains("Save")).Body;
                // The saved body must keep the loaded id and January value, add the year, and
                // carry the new February value, in that field order.
                Assert.Contains("\"LcsId\":\"L1\",\"LcsYear\":2026,\"LcsJan\":\"2026-02-05T00:00:00\",\"LcsFeb\":\"2026-03-05T00:00:00\"", body);
                Assert.Contains("\"LcsJournalType\":\"GLAS00000107\"", body);
                // After the reload there is no pending change, so save is off again.
                Assert.False(tab.SaveCommand.CanExecute(null));

                // An answer without the success flag but with an error message is the refusal
                // case.
                answer = "{\"ErrorMsg\":\"Period closed\"}";
                tab.ScheduleClosingLedger.LcsMar = new DateTime(2026, 4, 5);
                tab.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Period closed"))));
                // Still two loads: a refused save shows the message and triggers no reload.
                Assert.Equal(2, api.Requests.Count(r => r.Path.Contains("GetLedger")));
            }
        }
    }
}
