/*
 * Two facts drive the cash and opex lists of the budget forecasting screen against a fresh
 * LocalApi from Api. ChooseVessel sets the vessel lookup's selection and waits until the report
 * types have loaded and the list is no longer busy. Only after that are report, date and bank
 * picks made and the search or print commands run. The facts check validation messages, dialog
 * alerts, month headings and the JSON bodies of the forecast and print requests.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The cash forecast: a search without a vessel is refused as a missing vessel; a vessel's
    /// company gives the report types and bank accounts (at most three may be ticked), and the
    /// search asks the accounts API for the forecast of the company to the month's end with the
    /// report and ticked accounts, heading the months of the company's financial year as actual
    /// up to that month and as budgeted after it; another vessel's search sends only the accounts
    /// ticked for it. A searched forecast is queued for printing with the vessel, report and
    /// month; once a filter changes, printing asks for a new search.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetForecastTests
    {
        [Fact]
        public async Task ACashForecast_IsAskedForTheVesselsCompanyWithItsReportAndUpToThreeBanks()
        {
            using (var api = Api())
            {
                var program = PartTestHost.Program();
                var screen = new BudgetForecastingNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                var cash = screen.CashForecastCollection;
                // Searching before any vessel is chosen is refused at once, with the message
                // reported under the AccountingCompanyId key.
                cash.SearchCommand.Execute(null);
                Assert.Equal("Vessel name is missing.", cash["AccountingCompanyId"]);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/GetBudgetAnalysisForecast"));

                await ChooseVessel(cash);
                await PartTestHost.Settle(api);
                // The four accounts are B1 to B4 from Api.
                Assert.Equal(4, cash.BankList.Count);
                // Ticking and selecting all four accepts B1 to B3, and the fourth raises the error
                // and ends up unticked.
                foreach (var bank in cash.BankList)
                {
                    bank.IsSelected = true;
                    cash.SelectBankAccountCommand.Execute(bank);
                }
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Can not add more than 3 bank accounts."));
                Assert.False(cash.BankList[3].IsSelected);

                cash.SelectedReportType = cash.ReportTypeList[0];
                // A date of 10 June asks for the forecast to 30 June, the end of that month.
                cash.ReportDate = new DateTime(2026, 6, 10);
                cash.SearchCommand.Execute(null);
                // The canned forecast has two rows, so a count of 2 shows the search finished.
                Assert.True(await PartTestHost.Until(() => cash.BudgetForecastingCollection.Count == 2));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/GetBudgetAnalysisForecast")).Body);
                // The three accepted accounts fill BankAccount1 to BankAccount3 in the order they
                // were ticked.
                Assert.Equal(new[] { "CO1", "CASH", "R1", "B1", "B2", "B3" }, new[] { "AccountingCompanyId", "ForecastType", "RdhId", "BankAccount1", "BankAccount2", "BankAccount3" }.Select(k => (string)sent[k]));
                Assert.Equal(new DateTime(2026, 6, 30), (DateTime)sent["ToDate"]);
                // The financial year runs from April 2026 to March 2027. Month1 is therefore
                // APR-2026, and JUN-2026, the report month, is the third and last actual month.
                // JUL-2026 starts the budgeted months, and the twelfth is MAR-2027.
                Assert.Equal(new[] { "APR-2026", "ActualCost", "JUN-2026", "ActualCost", "JUL-2026", "AsPerBudget", "MAR-2027" }, new[] { cash.Month1Label, cash.Month1GroupName, cash.Month3Label, cash.Month3GroupName, cash.Month4Label, cash.Month4GroupName, cash.Month12Label });
                await PartTestHost.Settle(api);

                // Another vessel's company: only the account ticked for it is sent.
                await ChooseVessel(cash, "V2", "CO2");
                // The bank list is reloaded for the second company, and B1 to B3 are not ticked on
                // it.
                await PartTestHost.Settle(api);
                // BankList[3] is B4, the only account ticked for this vessel.
                cash.BankList[3].IsSelected = true;
                cash.SelectBankAccountCommand.Execute(cash.BankList[3]);
                cash.SelectedReportType = cash.ReportTypeList[0];
                cash.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetBudgetAnalysisForecast")) == 2));
                sent = JObject.Parse(api.Requests.Last(r => r.Path.EndsWith("/GetBudgetAnalysisForecast")).Body);
                // Only B4 is sent, and BankAccount2 is null.
                Assert.Equal(new[] { "CO2", "B4", null }, new[] { "AccountingCompanyId", "BankAccount1", "BankAccount2" }.Select(k => (string)sent[k]));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheSearchedOpexForecast_IsQueuedForPrinting_AndAfterAChangedFilterTheUserMustSearchAgain()
        {
            using (var api = Api())
            {
                var program = PartTestHost.Program();
                var screen = new BudgetForecastingNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                var opex = screen.OpexForecastCollection;
                await ChooseVessel(opex);
                opex.SelectedReportType = opex.ReportTypeList[0];
                opex.ReportDate = new DateTime(2026, 6, 10);
                // Printing is disabled until a search has been run.
                Assert.False(opex.PrintCommand.CanExecute(null));
                opex.SearchCommand.Execute(null);

                // Print runs straight after the search, without waiting for its result.
                opex.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Report print request has been queued for processing."))));
                // The print request carries the company, the report and the vessel's name.
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/GetCashForecastingFinancialYear")).Body);
                Assert.Equal(new[] { "CO1", "R1", "Ocean One" }, new[] { "CoyId", "ReportDefId", "CoyVesselName" }.Select(k => (string)sent[k]));
                // As with the search, 10 June becomes a forecast month of 30 June.
                Assert.Equal(new DateTime(2026, 6, 30), (DateTime)sent["ForecastMonth"]);

                // Changing the date after the search makes the next print warn instead of
                // queueing.
                opex.ReportDate = new DateTime(2026, 7, 1);
                opex.PrintCommand.Execute(null);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again ."));
                // The second print sends no new request, so there is still exactly one.
                Assert.Single(api.Requests, r => r.Path.EndsWith("/GetCashForecastingFinancialYear"));
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// Defaults to vessel V1 of company CO1. Every vessel built here is named Ocean One, and
        /// the print body's CoyVesselName is checked against that name.
        /// </summary>
        private static async Task ChooseVessel(BudgetForecastingCollectionViewModel list, string vesselId = "V1", string companyId = "CO1")
        {
            list.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = vesselId, VesselName = "Ocean One", AccountingCompanyId = companyId }) };
            Assert.True(await PartTestHost.Until(() => list.ReportTypeList != null && !list.IsBusy));
        }

        /// <summary>
        /// Each call builds a new LocalApi, owned and disposed by the calling fact. Company CO1 has
        /// a financial year from April 2026 to March 2027, one report R1 and four bank accounts.
        /// The forecast has two rows, the print answers the JSON string REQ1, and any other path
        /// gets 404.
        /// </summary>
        private static LocalApi Api()
        {
            return new LocalApi(r => r.Path.EndsWith("/GetAccountingCompanyByCoyId") ? Tuple.Create(200, "{\"FinancialYearStartDate\":\"2026-04-01T00:00:00\",\"FinancialYearEndDate\":\"2027-03-31T00:00:00\"}")
                : r.Path.EndsWith("/GetVesselFleetHeaderReports") ? Tuple.Create(200, "[{\"RdhId\":\"R1\",\"RdhDescription\":\"Cash\"}]")
                : r.Path.EndsWith("/GetBankDetailByCoyIdAndPayType") ? Tuple.Create(200, "[{\"ChartDetailAccountNo\":\"B1\"},{\"ChartDetailAccountNo\":\"B2\"},{\"ChartDetailAccountNo\":\"B3\"},{\"ChartDetailAccountNo\":\"B4\"}]")
                : r.Path.EndsWith("/GetBudgetAnalysisForecast") ? Tuple.Create(200, "[{\"Level\":0,\"ReportLine\":1},{\"Level\":1,\"ReportLine\":2}]")
                : r.Path.EndsWith("/GetCashForecastingFinancialYear") ? Tuple.Create(200, "\"REQ1\"")
                : Tuple.Create(404, ""));
        }
    }
}
