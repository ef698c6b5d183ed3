using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The noon report's data correction screen opened for a report the server does not return
    /// (and with no previous report to start a new one from): the screen finishes loading with no
    /// report, and its break-in-passage bookmark has no break to fault.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NoonDataCorrectionTests
    {
        [Fact]
        public async Task AReportThatDoesNotLoad_FinishesLoading_WithNoBreaksToFault()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new NoonEOSPDataCorrectionViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PosId = "P1", SpaId = "S1", CanEditView = true });

                Assert.True(await PartTestHost.Until(() => screen.IsDataLoaded));
                Assert.Null(screen.NoonReport);
                Assert.True(screen.BookmarkItems.Single(b => b.HeaderName == "Break in Passage").IsValidItem);
                await PartTestHost.Settle(api);
            }
        }
    }
}
