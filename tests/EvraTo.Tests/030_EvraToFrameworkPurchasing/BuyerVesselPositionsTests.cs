using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The buyer's vessel positions: each vessel of the fleet looks up its position whenever the
    /// list is refreshed, skipping only while its own lookup runs.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BuyerVesselPositionsTests
    {
        [Fact]
        public async Task AVesselsPosition_IsLookedUpAgain_AfterACancelledRefresh()
        {
            PartTestHost.Program().Container.RegisterInstance<IVesselInfoService>(new VesselInfoService()); // as the service registry does
            var vessel = new BuyerVesselPositionViewModel(new VesselPreview { Imo = "9321483", Name = "Nordic Star" }, l => { }, NavigationContext.DesignContext());
            using (var cancelled = new CancellationTokenSource())
            {
                cancelled.Cancel(); // the user refreshed the list again
                await Assert.ThrowsAnyAsync<OperationCanceledException>(() => vessel.RefreshPosition(cancelled.Token, false));
            }

            var changes = new List<string>();
            vessel.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            await vessel.RefreshPosition(CancellationToken.None, false);
            Assert.Contains("IsVisible", changes);
        }
    }
}
