/*
 * Opens the INCO terms list through NavigateTo against a LocalApi fake that answers only the
 * search route. The theory covers two answers: two returned terms are listed as given, while an
 * empty answer makes the screen show its 14 fixed standard terms, the last being DAP. The second
 * test refreshes again after the first load and expects the same two codes once each, so a refresh
 * replaces the list instead of appending to it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IncoTermsMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// The INCO terms reference list: the terms the purchasing API answers are listed, and when
    /// it answers none the standard fixed terms are shown instead.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class IncoTermsTests
    {
        /// <summary>
        /// Each row gives the API answer, the expected list count and the expected last code; ZZZ
        /// is not among the standard terms, so seeing it last shows the answered list is used as
        /// is.
        /// </summary>
        [Theory]
        [InlineData("[{\"Code\":\"EXW\",\"Name\":\"Ex Works\"},{\"Code\":\"ZZZ\",\"Name\":\"Own term\"}]", 2, "ZZZ")]
        [InlineData("[]", 14, "DAP")]
        public async Task TheTerms_AreThoseAnswered_OrTheStandardOnesWhenNoneAre(string answer, int count, string last)
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/SearchIncoTerms") ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var terms = new IncoTermsNavigationViewModel();
                terms.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                Assert.True(await PartTestHost.Until(() => terms.IncoTermsList != null && terms.IncoTermsList.Count == count));
                Assert.Equal(last, terms.IncoTermsList.Last().Entity.Code);
                // Exactly one search request is made, and it is a GET.
                Assert.Equal("GET", Assert.Single(api.Requests, r => r.Path.EndsWith("/SearchIncoTerms")).Method);
            }
        }

        [Fact]
        public async Task ASecondRefresh_ListsEachTermOnce()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/SearchIncoTerms") ? Tuple.Create(200, "[{\"Code\":\"EXW\"},{\"Code\":\"FCA\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var terms = new IncoTermsNavigationViewModel();
                terms.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                Assert.True(await PartTestHost.Until(() => terms.IncoTermsList != null && terms.IncoTermsList.Count == 2));

                // The second refresh gets the same fake answer; the assertion expects EXW and FCA
                // once each, in that order, so four rows would fail it.
                await terms.RefreshAsync(null);

                Assert.Equal(new[] { "EXW", "FCA" }, terms.IncoTermsList.Select(x => x.Entity.Code));
            }
        }
    }
}
