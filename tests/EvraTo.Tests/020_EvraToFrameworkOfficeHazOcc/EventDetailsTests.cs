using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Accident;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// A report's event details: an accident's show its overview, the injured party's statements
    /// and the witnesses' statements; any other report's have no injured party statements.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EventDetailsTests
    {
        private static string[] SubTabs(bool isAccident)
        {
            var context = NavigationContext.DesignContext();
            var tab = new OfficeHazOccEventDetailsTabViewModel(context, true);
            tab.Refresh(new OfficeHazOccPreviewResponseViewModel(new OfficeHazOccPreviewResponse { Identifier = "R1", VesselId = "V1", IncidentCommon = new IncidentCommon { IsAccident = isAccident } }, context));
            Assert.Equal("OVERVIEW", tab.Items.SelectedItem.Header);
            return tab.Items.Select(t => t.Header).ToArray();
        }

        [Fact]
        public async Task AnAccidentsEventDetails_HoldTheInjuredPartysStatements_AndOtherReportsDoNot()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();

                Assert.Equal(new[] { "OVERVIEW", "INJURED PARTY STATEMENTS", "WITNESS STATEMENTS" }, SubTabs(true));
                Assert.Equal(new[] { "OVERVIEW", "WITNESS STATEMENTS" }, SubTabs(false));
                await PartTestHost.Settle(api);
            }
        }
    }
}
