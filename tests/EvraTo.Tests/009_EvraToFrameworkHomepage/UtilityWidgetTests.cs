/*
 * Builds the exchange rate, HazOcs tasks and inspection manager widgets against a local API that
 * answers only the named paths and returns 404 or 500 elsewhere. The widgets load without
 * awaiting, so each test polls for a loaded value, or for the request when a failure leaves
 * nothing to poll. It then checks the shown values and the request bodies. One test checks a
 * vessel's findings total directly, and one checks that a details view whose load fails gives no
 * error and no summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Homepage.ViewModel.Finance;
using EvraTo.Framework.Homepage.ViewModel.HazOcs;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Data;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Manager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// The home page's utility widgets: the exchange rate between two currencies, the HazOcs tasks
    /// of the user's vessels and the inspection manager's vessel list, each loaded from the web
    /// APIs when the widget is made.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class UtilityWidgetTests
    {
        private const string CurrenciesPath = "/api/v1/AccountsAPI/GetCurrenciesForLookup";
        private const string RatesPath = "/api/v1/AccountsAPI/GetEffectiveCurrHistoryByDate";
        /// <summary>
        /// Three currencies; the test expects the widget to open on USD to EUR from this list.
        /// </summary>
        private const string Currencies = "[{\"Identifier\":\"EUR\",\"Description\":\"Euro\"},{\"Identifier\":\"USD\",\"Description\":\"US Dollar\"},{\"Identifier\":\"GBP\",\"Description\":\"Pound\"}]";
        /// <summary>
        /// The rate for each currency: USD 2.0 and EUR 1.5, with none for GBP.
        /// </summary>
        private const string Rates = "[{\"CurId\":\"USD\",\"CrhRate\":2.0},{\"CurId\":\"EUR\",\"CrhRate\":1.5}]";

        [Fact]
        public async Task ExchangeRate_OpensOnUsdToEur_AndShowsTheRateOfOneAgainstTheOther()
        {
            using (var api = new LocalApi(r =>
                r.Path == CurrenciesPath ? Tuple.Create(200, Currencies)
                : r.Path == RatesPath ? Tuple.Create(200, Rates)
                : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var widget = new ExchangeRateViewModel();

                // ToCurrency is set once the rate is shown, so polling for it waits out both
                // loads.
                Assert.True(await HomepageTestHost.Until(() => widget.ToCurrency != null));
                Assert.Equal("USD", widget.SelectedFromCurrency);
                Assert.Equal("EUR", widget.SelectedToCurrency);
                Assert.Equal("1 US Dollar equals", widget.FromCurrency);
                // The expected 0.75 is the EUR rate over the USD rate, 1.5 / 2.0, and the text has
                // two spaces before the code.
                Assert.Equal("0.75  EUR", widget.ToCurrency);
                Assert.True(widget.IsVisible);
                // The rate request names both chosen currencies.
                var request = api.Requests.First(r => r.Path == RatesPath).Body;
                Assert.Contains("\"USD\"", request);
                Assert.Contains("\"EUR\"", request);
                widget.Cleanup();
            }
        }

        [Fact]
        public async Task ExchangeRate_WithoutTheCurrencyList_ShowsNoRate()
        {
            // The currency list fails with 500, so no pair can be chosen.
            using (var api = new LocalApi(r => r.Path == CurrenciesPath ? Tuple.Create(500, "{\"Message\":\"Server error\"}") : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var widget = new ExchangeRateViewModel();

                // A failure sets no value, so the test waits for the request and for IsBusy to
                // drop.
                Assert.True(await HomepageTestHost.Until(() => api.Requests.Any(r => r.Path == CurrenciesPath) && !widget.IsBusy));
                Assert.Null(widget.CurrencyList);
                Assert.False(widget.IsVisible);
                Assert.Null(widget.ToCurrency);
                // A failed currency load leads to no rates request.
                Assert.DoesNotContain(api.Requests, r => r.Path == RatesPath);
                widget.Cleanup();
            }
        }

        [Fact]
        public async Task HazOcsTasks_ListsTheFirstPageOfVessels_WithASummaryOfTheirCounts()
        {
            // The reply is a single page of two vessels.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/GetVesselPreviewsPaged"
                ? Tuple.Create(200, "{\"Result\":[{\"Id\":\"VES1\",\"Name\":\"SEA STAR\"},{\"Id\":\"VES2\",\"Name\":\"SEA LARK\"}],\"PageNumber\":1,\"PageSize\":20,\"TotalPages\":1,\"TotalRecords\":2}")
                : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var widget = new HazOcsTasksViewModel();

                Assert.True(await HomepageTestHost.Until(() => widget.Actions != null));
                Assert.Equal(new[] { "SEA STAR", "SEA LARK" }, widget.Actions.Select(x => x.VesselName));
                Assert.Equal(new[] { "VES1", "VES2" }, widget.Actions.Select(x => x.VesselId));
                // The summary figures must equal the sums over the listed vessels; the test does
                // not fix their values.
                Assert.Equal(widget.Actions.Sum(x => x.Actions), widget.Summary.Actions);
                Assert.Equal(widget.Actions.Sum(x => x.Overdue), widget.Summary.Overdue);
                Assert.Equal(widget.Actions.Sum(x => x.Close), widget.Summary.Close);
                // The first page is requested with 20 rows.
                Assert.Contains("\"PageSize\":20", api.Requests.Single().Body);
                widget.Cleanup();
            }
        }

        [Fact]
        public async Task InspectionManager_ListsVesselsByName_AndGivesEachItsCurrentPosition()
        {
            // The summaries arrive with SEA STAR (VES2) first; there are positions for VES2 and
            // for VES9, which is not in the list.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/VesselAPI/GetInspectionSummaryForUser" ? Tuple.Create(200, "[{\"VesselId\":\"VES2\",\"VesselName\":\"SEA STAR\"},{\"VesselId\":\"VES1\",\"VesselName\":\"SEA LARK\"}]")
                : r.Path == "/api/v2/VesselAPI/GetVesselCurrentPositions" ? Tuple.Create(200, "[{\"VesId\":\"VES2\",\"FromPort\":\"ROTTERDAM\"},{\"VesId\":\"VES9\",\"FromPort\":\"OSLO\"}]")
                : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var items = new InspectionManagerItemsViewModel(NavigationContext.DesignContext());
                // What a navigation to the list runs (the navigation itself needs WPF's dispatcher).
                typeof(InspectionManagerItemsViewModel).GetMethod("InitialiseAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(items, null);

                // A position being attached shows that the second load, for positions, is done.
                Assert.True(await HomepageTestHost.Until(() => items.VesselInspectionSummaries != null && items.VesselInspectionSummaries.Any(x => x.Position != null)));
                // The list is sorted by name, so SEA LARK (VES1) comes first.
                Assert.Equal(new[] { "SEA LARK", "SEA STAR" }, items.VesselInspectionSummaries.Select(x => x.Entity.VesselName));
                // The reply has no position for VES1, so its position stays null, and VES9's
                // position appears on no item.
                Assert.Null(items.VesselInspectionSummaries[0].Position);
                Assert.Equal("ROTTERDAM", items.VesselInspectionSummaries[1].Position.FromPort);
                // The position request includes the listed vessels' ids, VES1 among them.
                Assert.Contains("\"VES1\"", api.Requests.Single(r => r.Path == "/api/v2/VesselAPI/GetVesselCurrentPositions").Body);
                // The navigate command is expected to stay disabled after the load.
                Assert.False(items.NavigateVesselCommand.CanExecute(null));
                items.Cleanup();
            }
        }

        [Fact]
        public async Task InspectionManager_AFailedLoad_LeavesTheListEmpty_AndAsksNoPositions()
        {
            // The summary load fails with 500.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/GetInspectionSummaryForUser" ? Tuple.Create(500, "{\"Message\":\"Server error\"}") : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var items = new InspectionManagerItemsViewModel(NavigationContext.DesignContext());
                typeof(InspectionManagerItemsViewModel).GetMethod("InitialiseAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(items, null);

                // The test waits for the request and then 200 ms; the list stays null and
                // positions are never requested, so only one request is sent.
                Assert.True(await HomepageTestHost.Until(() => api.Requests.Any()));
                await Task.Delay(200);
                Assert.Null(items.VesselInspectionSummaries);
                Assert.Single(api.Requests);
                items.Cleanup();
            }
        }

        [Fact]
        public void InspectionManager_AVesselsTotal_AddsUpItsFindings()
        {
            HomepageTestHost.Program();
            // Internal 3 + 2 and external 4 make 9, whatever each urgency is.
            var vessel = new VesselInspectionSummaryViewModel(new InspectionsSummary
            {
                InternalInspections = new List<InspectionUrgencyDetail>
                {
                    new InspectionUrgencyDetail { Urgency = InspectionUrgencyType.FirstUrgency, Value = 3 },
                    new InspectionUrgencyDetail { Urgency = InspectionUrgencyType.Immaterial, Value = 2 }
                },
                ExternalInspections = new List<InspectionUrgencyDetail> { new InspectionUrgencyDetail { Urgency = InspectionUrgencyType.Other, Value = 4 } }
            });

            Assert.Equal(9, vessel.Total);
        }

        [Fact]
        public async Task InspectionManagerDetails_AFailedLoad_ShowsNoSummary()
        {
            // Every path fails with 500.
            using (var api = new LocalApi(r => Tuple.Create(500, "{\"Message\":\"Server error\"}")))
            {
                HomepageTestHost.Program();
                // The constructor runs through errors.Run, and Error is checked to stay null after
                // the failed load.
                var errors = new DashboardSSTechnicalManager.AsyncVoidErrors();
                InspectionManagerDetailsViewModel details = null;
                errors.Run(() => details = new InspectionManagerDetailsViewModel(NavigationContext.DesignContext()));

                Assert.True(await HomepageTestHost.Until(() => api.Requests.Any()));
                await Task.Delay(200);
                Assert.Null(errors.Error);
                // A failed load leaves InspectionsSummary null.
                Assert.Null(details.InspectionsSummary);
                details.Cleanup();
            }
        }
    }
}
