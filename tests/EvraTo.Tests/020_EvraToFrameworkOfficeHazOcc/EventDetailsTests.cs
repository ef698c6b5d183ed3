/*
 * Builds the event details tab and the accident overview sub-tab directly on a design-time
 * navigation context, with a stub that answers every request with 404. It then checks their
 * sub-tab headers and read-only state. The helper constructs a fresh tab on each call, so the two
 * header checks in one test share no state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Accident;
using EvraTo.Tests.FrameworkCommon;
using Moq;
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
        /// <summary>
        /// Returns the tab's sub-tab headers in display order for a report whose IncidentCommon
        /// sets only IsAccident. Before that it checks that the overview is the selected sub-tab.
        /// </summary>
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
            // Every path answers 404, so the headers are checked with no loaded data. Settle lets
            // any calls the tabs started finish while the stub is still alive.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();

                Assert.Equal(new[] { "OVERVIEW", "INJURED PARTY STATEMENTS", "WITNESS STATEMENTS" }, SubTabs(true));
                Assert.Equal(new[] { "OVERVIEW", "WITNESS STATEMENTS" }, SubTabs(false));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnOpenReportsOverview_CannotBeEdited_WithoutTheEditKey()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                PartTestHost.Program(modules: modules);
                // The mock is set up after Program receives it. It denies exactly the key the
                // overview asks for, and any other key gets the mock's default.
                modules.Setup(m => m.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4")).Returns(new ControlPermission { Permission = false });
                var context = NavigationContext.DesignContext();
                var overview = new OfficeHazOccAccidentGeneralSubTabViewModel(context, true) { IsSelected = true };
                overview.NavigateRefresh(new OfficeHazOccPreviewResponseViewModel(new OfficeHazOccPreviewResponse { Identifier = "R1", VesselId = "V1", IncidentCommon = new IncidentCommon { IsNearMiss = true } }, context));

                // The edit command is executed, but without the key's permission the sub-tab must
                // stay read-only.
                overview.EditReportCommand.Execute(null);

                Assert.True(overview.IsReadOnlyMode);
                await PartTestHost.Settle(api);
            }
        }
    }
}
