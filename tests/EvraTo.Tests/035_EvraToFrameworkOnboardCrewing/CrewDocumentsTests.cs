/*
 * Tests the crew documents tab and the add-certificate screen against a local stub API. The first
 * test serves three documents, one with no expiry, one expiring in 30 days and one expired
 * yesterday, and checks which of them each filter flag combination keeps. The second test blocks
 * every stub reply on an event, so the cancel happens while the screen's load is still pending.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// A crew member's documents: they come from the vessel onboard crew API, the document asked
    /// for is selected, and the valid, expiring and expired filters show the documents in each band.
    /// A certificate being added can be cancelled before its form has loaded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewDocumentsTests
    {
        [Fact]
        public async Task TheCrewsDocuments_AreListed_AndFilteredByExpiry()
        {
            // Dates are computed from today and written in sortable ISO form, so the bands are the
            // same whenever the test runs.
            Func<int, string> expiry = days => DateTime.Today.AddDays(days).ToString("s");
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOnboardCrewDocumentDetails/C1"
                ? Tuple.Create(200, "[{\"CrdId\":\"D1\"},{\"CrdId\":\"D2\",\"ExpiryDate\":\"" + expiry(30) + "\"},{\"CrdId\":\"D3\",\"ExpiryDate\":\"" + expiry(-1) + "\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The third argument names the document to select once the list has loaded.
                var documents = new OnboardCrewDocumentsTabCollectionViewModel(NavigationContext.DesignContext(), "C1", "D2");
                documents.Refresh();

                Assert.True(await PartTestHost.Until(() => documents.Count == 3));
                await PartTestHost.Settle(api);
                Assert.Equal("D2", documents.SelectedItem.CrdId);
                // The flags (false, true, false) keep only D2, the document expiring in 30 days.
                documents.GetFilterData(false, true, false);
                Assert.Equal(new[] { "D2" }, documents.Select(d => d.CrdId));
                // The flags (true, false, true) keep D1, which has no expiry date, and D3, which
                // expired yesterday; list order is preserved.
                documents.GetFilterData(true, false, true);
                Assert.Equal(new[] { "D1", "D3" }, documents.Select(d => d.CrdId));
            }
        }

        [Fact]
        public async Task AddingACertificate_CanBeCancelledWhileTheFormIsStillLoading()
        {
            // Each request waits up to ten seconds on this event, which keeps the form's load in
            // flight.
            using (var loaded = new ManualResetEventSlim())
            using (var api = new LocalApi(r => { loaded.Wait(TimeSpan.FromSeconds(10)); return Tuple.Create(200, "[]"); }))
            {
                PartTestHost.Program();
                var closed = false;
                var screen = new AddCertificateNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), "V1");
                // The first request reaching the stub shows that loading has started and is now
                // blocked.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));

                screen.CancelCommand.Execute(null);

                // Closed is checked right away, before the blocked load is released.
                Assert.True(closed);
                // Releasing the event lets the pending requests finish, so Settle can return
                // before the event and the stub are disposed.
                loaded.Set();
                await PartTestHost.Settle(api);
            }
        }
    }
}
