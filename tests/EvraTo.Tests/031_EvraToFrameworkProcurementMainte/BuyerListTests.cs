/*
 * Tests the buyer responsibility search. The search command is disabled while the search fields
 * are empty and enabled once a last name is given. After it runs, the test checks the request body
 * and the buyers listed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Buyer responsibilities: a search posts the user's search fields to the vessel service and
    /// lists the buyers it answers.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BuyerListTests
    {
        [Fact]
        public async Task ASearch_PostsTheSearchFields_AndListsTheBuyersAnswered()
        {
            // GetVesselResponsibleBuyerList answers two buyers, U1 and U2, the second without a
            // display name. Any other path gets an empty array.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselResponsibleBuyerList")
                ? Tuple.Create(200, "[{\"UsrId\":\"JS\",\"UsrDisplayName\":\"John Smith\",\"Identifier\":\"U1\"},{\"UsrId\":\"AB\",\"Identifier\":\"U2\"}]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var buyers = new BuyerListViewModel();
                buyers.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                // With no search field filled in, the command cannot run.
                Assert.False(buyers.SearchBuyerCommand.CanExecute(null));
                buyers.UserRequest.LastName = "Smith";
                Assert.True(buyers.SearchBuyerCommand.CanExecute(null));
                buyers.SearchBuyerCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => buyers.BuyerList.Count == 2));
                // Both buyers are listed in answer order, including the one with no display name.
                Assert.Equal(new[] { "U1", "U2" }, buyers.BuyerList.Select(b => b.Identifier));
                // The search is sent exactly once and carries the last name that was typed.
                var sent = Assert.Single(api.Requests, r => r.Path.EndsWith("/GetVesselResponsibleBuyerList"));
                Assert.Contains("\"LastName\":\"Smith\"", sent.Body);
            }
        }
    }
}
