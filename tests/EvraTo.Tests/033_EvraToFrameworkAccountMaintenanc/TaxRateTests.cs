/*
 * Drives the add tax rate screen through three saves of one rate, against a stub for the tax code
 * lookup and the save call. The save answer sits in a local that the stub reads on each call:
 * first a refusal with a message, then one affected record. A save before any effective date is
 * set must send nothing. With a date, the refusal must be shown and the screen must stay open. The
 * accepted save must close the screen, with the rate sent as a fraction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A tax code's new rate: entered as a percentage, saved through the accounts API as a fraction
    /// from its date, and the dialog closes; without a date nothing is sent, and a refusal is shown.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TaxRateTests
    {
        [Fact]
        public async Task ANewRate_IsSavedAsAFractionFromItsDate_WithoutADateNothingIsSent_ARefusalIsShown()
        {
            // Zero records affected together with a message is the refusal case; the later answer
            // sets one record affected and no message.
            var answer = "{\"RecordsAffected\":0,\"Result\":\"A rate exists on that date\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetTaxCodeAndRateByTaxId/T1" ? Tuple.Create(200, "{\"TaxId\":\"T1\",\"TaxCode\":\"VAT\",\"TaxDesc\":\"Sales tax\"}")
                : r.Path == "/api/v1/AccountsAPI/SaveTaxRate" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new AddTaxRateViewModel();
                // The handler records closing, so the test can tell a refused save, which leaves
                // the screen open, from an accepted one.
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "TaxId", "T1" } });
                Assert.True(await PartTestHost.Until(() => screen.TaxRateDetail != null));

                screen.TaxRateDetail.TaxRatePercentage = 7.5m;
                // Save is enabled even without a date; the missing date has to be caught when the
                // command runs.
                Assert.True(screen.SaveTaxCommand.CanExecute(null));
                screen.SaveTaxCommand.Execute(null);
                // No request is expected, so there is nothing to wait for; a fixed delay gives a
                // wrongly sent save time to appear before the check.
                await Task.Delay(300);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/SaveTaxRate"));

                screen.TaxRateDetail.TaxEffectiveDate = new DateTime(2026, 4, 1);
                screen.SaveTaxCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("A rate exists on that date"))));
                Assert.False(closed);

                answer = "{\"RecordsAffected\":1}";
                screen.SaveTaxCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Last(r => r.Path.EndsWith("/SaveTaxRate")).Body;
                Assert.Contains("\"TaxId\":\"T1\"", sent);
                // A rate of 7.5 percent is sent as 7.5 / 100 = 0.075.
                Assert.Contains("\"TcrRate\":0.075", sent);
                Assert.Contains("\"TcrEffectiveDate\":\"2026-04-01T00:00:00\"", sent);
            }
        }
    }
}
