using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The tugs of a saved port call event: a load cancelled while the tug details are requested
    /// ends quietly and leaves the tugs empty.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortTugTests
    {
        [Fact]
        public async Task ALoadCancelledWhileTheTugsAreRequested_EndsQuietly()
        {
            var load = new CancellationTokenSource();
            // The load is cancelled (as closing the screen does) while the request is answered.
            using (var api = new LocalApi(r => { load.Cancel(); Thread.Sleep(300); return Tuple.Create(200, "null"); }))
            {
                PartTestHost.Program();
                var tugs = new PortTugCollectionViewModel(NavigationContext.DesignContext(), "V1", "POS1", "PPF1", "PSF1", null, false, new DateTime(2026, 5, 1), null, null, null, true);

                await tugs.RefreshItems(load.Token);

                Assert.Null(tugs.TugEvent);
                Assert.Empty(tugs);
                await PartTestHost.Settle(api);
            }
        }
    }
}
