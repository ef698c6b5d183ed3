/*
 * Opens the add rate dialog for a daily currency, EUR, and sets two new dates in turn. The
 * LocalApi answers pending rates from a captured variable and accepts any save. The first date
 * finds pending rate H1, whose rate must fill the dialog. The second date finds none, and the rate
 * typed then must be saved as a new history row with no trace of H1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A new rate of a daily currency: a date that already holds a pending rate edits that rate,
    /// and a date without one saves a new rate through the accounts API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CurrencyRateTests
    {
        [Fact]
        public async Task ADateWithoutAPendingRate_SavesANewRate_AfterADateThatHadOne()
        {
            var pending = "[{\"CrhId\":\"H1\",\"CurId\":\"EUR\",\"CrhRate\":1.2}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetUnAuthCurRateByEffDate" ? Tuple.Create(200, pending)
                : r.Path == "/api/v1/AccountsAPI/SaveCurrencyHistory" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":[]}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AddCurrencyRateDialogViewModel();
                // The currency is marked for daily update and was last effective five days ago at
                // 1.1, so today and tomorrow are both later dates.
                var currency = new CurrencyPreviewViewModel(new CurrencyPreview { CurId = "EUR", DailyUpdate = true, EffectiveDate = DateTime.Today.AddDays(-5), Rate = 1.1m }, NavigationContext.DesignContext());
                // The parameters say this is not an edit of an approved rate and that the currency
                // has no history.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CurrencyPreview", currency }, { "IsEditApprovedCurrency", false }, { "ContainsHistory", false } });
                dialog.NewDate = DateTime.Today;
                // Until waits for the pending rate of 1.2 from the answer to be copied into
                // NewRate as text.
                Assert.True(await PartTestHost.Until(() => dialog.NewRate == "1.2"));

                pending = "[]";
                var looked = false;
                // A NewRate change after the second date is set shows that the lookup has come
                // back, and the compound or-assignment keeps the flag true once it is set.
                dialog.PropertyChanged += (s, e) => looked |= e.PropertyName == "NewRate";
                // Tomorrow gets the emptied pending answer, so no existing rate is taken over.
                dialog.NewDate = DateTime.Today.AddDays(1);
                Assert.True(await PartTestHost.Until(() => looked));
                dialog.NewRate = "1.3";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SaveCurrencyHistory"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCurrencyHistory")).Body;
                // The earlier pending rate's id must not appear, so the save is a new row rather
                // than an edit of H1.
                Assert.DoesNotContain("H1", sent);
                Assert.Contains("\"CrhRate\":1.3", sent);
            }
        }
    }
}
