/*
 * Opens the voyage reporting landing page for one vessel against a stub that serves the voyage
 * list. The test checks that one voyage is listed and that the request body carried the vessel id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The voyage reporting landing page opened on a vessel: it asks the voyage reporting API for
    /// that vessel's voyages and lists them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LandingPageTests
    {
        /// <summary>
        /// Requests are matched by this exact path, not by their ending.
        /// </summary>
        private const string VoyagesPath = "/api/V4/VoyageReporting/GetVoyageLandingPageDetail";

        [Fact]
        public async Task AVesselsLandingPage_ListsItsVoyages()
        {
            // The voyage JSON uses POS_ID and VES_ID keys; every other path returns JSON null.
            using (var api = new LocalApi(r => r.Path == VoyagesPath ? Tuple.Create(200, "[{\"POS_ID\":\"P1\",\"VES_ID\":\"V1\",\"VesselName\":\"Evra One\"}]")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var page = new LandingPageViewModel();
                // The page takes the vessel's name and id from the navigation dictionary.
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "VesselName", "Evra One" }, { "VesselId", "V1" } });
                Assert.True(await PartTestHost.Until(() => page.VoyageList?.Count == 1));
                Assert.Equal("Evra One", page.VoyageList.Single().VesselName);
                // The vessel id from the dictionary is sent in the request body as VesselId.
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Single(r => r.Path == VoyagesPath).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
