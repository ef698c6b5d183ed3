/*
 * Holds two independent tests. The awaiting sign-off list loads one page from the class society
 * endpoint and ties its review command to the current selection. The waste ROB view model keeps
 * its rows in the order given and derives the free capacity percentage from the Capacity and
 * FreeCapacity rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The activities awaiting a vessel's sign-off (from the class society integration API) and
    /// the waste ROB rows of a port call with their free capacity share.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AwtSignOffAndWasteRobTests
    {
        [Fact]
        public async Task AwaitingSignOff_ListsTheActivities_SelectsTheFirst_AndReviewFollowsTheSelection()
        {
            // Only this exact path answers, with two rows for vessel V1; only the first row has a
            // vessel name.
            using (var api = new LocalApi(r => r.Path == "/classsociety/v1/getDigitalVerificationAwaitingSignOffListDetails"
                ? Tuple.Create(200, "{\"Result\":[{\"vesId\":\"V1\",\"vesselName\":\"Ever\"},{\"vesId\":\"V1\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":500,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var list = new AwtActivitySignOffScrollCollectionViewModel(NavigationContext.DesignContext());
                // Nothing is selected before loading, so review is disabled.
                Assert.False(list.ReviewAndSignOffCommand.CanExecute(null));

                list.RefreshData(new VerificationAwtSignOffRequest { vesId = "V1", pageSize = 20 });

                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                // After loading, the first row, the one named Ever, is selected.
                Assert.Equal("Ever", list.SelectedItem.Entity.vesselName);
                Assert.True(list.ReviewAndSignOffCommand.CanExecute(null));
                Assert.Contains("\"pageSize\":500", Assert.Single(api.Requests).Body);
                // Clearing the selection disables review again.
                list.SelectedItem = null;
                Assert.False(list.ReviewAndSignOffCommand.CanExecute(null));
            }
        }

        private static PortEventAttributeDetail Rob(string attribute, decimal? value)
        {
            return new PortEventAttributeDetail { AttributeId = attribute, Value = value };
        }

        [Fact]
        public void WasteRob_ShowsTheRowsInOrder_AndTheFreeCapacityShareOfTheCapacity()
        {
            PartTestHost.Program();
            var rob = new PortCallWasteRobDetailsViewModel(new List<PortEventAttributeDetail> { Rob("Capacity", 200), Rob("FreeCapacity", 50), Rob("OpeningROB", 150) }, NavigationContext.DesignContext());
            var empty = new PortCallWasteRobDetailsViewModel(new List<PortEventAttributeDetail> { Rob("Capacity", 0), Rob("FreeCapacity", 50) }, NavigationContext.DesignContext());

            Assert.Equal(new[] { "Capacity", "FreeCapacity", "OpeningROB" }, rob.RobDetails.Select(r => r.AttributeId));
            // 50 free of a capacity of 200 gives 50 / 200 = 0.25, shown as "25.00%". OpeningROB
            // 150 plays no part in the share.
            Assert.Equal("25.00%", rob.FormattedPercentage);
            // A capacity of 0 gives no share at all: FormattedPercentage stays null.
            Assert.Null(empty.FormattedPercentage);
        }
    }
}
