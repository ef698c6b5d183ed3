/*
 * Opens the controller consolidated start page against a LocalApi that answers every path with
 * 404, then reads the page's detail view model. The detail must offer exactly one action, labelled
 * Centralized Close, with two sub-items.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// Controller consolidated: the detail of a controller company offers the centralized close of
    /// its general and purchase ledgers.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ControllerConsolidatedTests
    {
        [Fact]
        public async Task AControllersDetail_OffersTheCentralizedClose()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new VesselAccountControllerConsolidatedStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // Detail has a wider type, so it is cast to the item view model that holds
                // Actions.
                var detail = (VesselAccountControllerConsolidatedStartItemViewModel)page.Detail;

                // Assert.Single both returns the action and fails unless there is exactly one.
                var close = Assert.Single(detail.Actions.Items);
                Assert.Equal("Centralized Close", close.Label);
                Assert.Equal(2, close.Items.Count());
                // Settle is awaited before the using block disposes the api.
                await PartTestHost.Settle(api);
            }
        }
    }
}
