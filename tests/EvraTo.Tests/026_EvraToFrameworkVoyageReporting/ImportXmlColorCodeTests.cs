using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The imported XML events are coloured for the user: with no check passed every event is red;
    /// once a noon report is found missing after the event at the invalid index, the events after
    /// it are red and those up to it green.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ImportXmlColorCodeTests
    {
        private static string[] Colours(int? invalidIndex)
        {
            var events = Enumerable.Range(0, 4).Select(i => new ExternalSeapassageDataViewModel(new ExternalEvent(), NavigationContext.DesignContext()) { ValidIndex = i }).ToList();
            events.ForEach(e => e.GetColorCode(invalidIndex));
            return events.Select(e => e.ColorCode).ToArray();
        }

        [Fact]
        public void EventsAfterTheMissingNoonReport_AreRed()
        {
            PartTestHost.Program();
            Assert.Equal(new[] { "Red", "Red", "Red", "Red" }, Colours(null));
            Assert.Equal(new[] { "Green", "Green", "Green", "Green" }, Colours(0));
            Assert.Equal(new[] { "Green", "Green", "Red", "Red" }, Colours(1));
        }
    }
}
