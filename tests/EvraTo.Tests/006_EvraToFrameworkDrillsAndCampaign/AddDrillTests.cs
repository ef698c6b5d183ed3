/*
 * Drives the add-drill view model against a local API stub and checks what it derives from the
 * stub's answers. Answer maps request paths to canned JSON. The view model is navigated, then
 * refreshed with a vessel and the Drill category, and the test reads back the title, label and new
 * record. It then sets interval fields on the record and reads the sentence built from them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// Adding a drill to a vessel: the new record takes the chosen drill or campaign group, the
    /// screen is labelled after that group, and the interval reads as a sentence.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddDrillTests
    {
        /// <summary>
        /// Matches on the end of the path, so any route prefix reaches the same canned answers; the
        /// types answer links both fire types to GRP-FIRE through LongDescription.
        /// </summary>
        private static Tuple<int, string> Answer(ApiRequest request)
        {
            if (request.Path.EndsWith("/GetDrillCampaignCategory"))
            {
                return Tuple.Create(200, "[{\"Identifier\":\"GLAS00000001\",\"Description\":\"Drill\"},{\"Identifier\":\"GLAS00000002\",\"Description\":\"Campaign\"}]");
            }
            if (request.Path.EndsWith("/GetDrillCampaignGroup"))
            {
                return Tuple.Create(200, "[{\"Identifier\":\"GRP-FIRE\",\"Description\":\"Fire\"}]");
            }
            if (request.Path.EndsWith("/GetDrillCampaignTypes"))
            {
                return Tuple.Create(200, "[{\"Identifier\":\"TYPE-ENGINE\",\"Description\":\"Engine room fire\",\"LongDescription\":\"GRP-FIRE\"},{\"Identifier\":\"TYPE-GALLEY\",\"Description\":\"Galley fire\",\"LongDescription\":\"GRP-FIRE\"}]");
            }
            if (request.Path.EndsWith("/GetJobIntervalTypes"))
            {
                return Tuple.Create(200, "[{\"Identifier\":\"PJI-MONTH\",\"Description\":\"M\",\"LongDescription\":\"Month\"}]");
            }
            // Unmatched paths still get status 200 with the JSON literal null, so the view model's
            // other lookups see an empty answer rather than an error status.
            return Tuple.Create(200, "null");
        }

        [Fact]
        public async Task NewDrill_IsLabelledAfterItsGroup_AndDescribesItsInterval()
        {
            using (var api = new LocalApi(Answer))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var add = new AddEditDrillsViewModel();
                add.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                // GroupId picks the category whose Description in Answer is Drill, which is what
                // the title Add Drill and IsDrillType are expected to follow.
                await add.RefreshAsync(new DrillsAndCampaignsParameter { VesselId = "VES01", GroupId = "GLAS00000001", CanEditView = true });

                Assert.Equal("Add Drill", add.Title);
                Assert.Equal("Responsibility for\nrunning a drill", add.ResponsibilityLabel);
                Assert.True(add.IsDrillType);
                Assert.Equal("VES01", add.DrillDetails.VesId);
                Assert.Equal("GLAS00000001", add.DrillDetails.DclIdCategory);

                add.DrillDetails.DclIDGroup = "GRP-FIRE";
                add.DrillDetails.VdcIntervalValue = 3;
                add.DrillDetails.PjiIntervalType = "PJI-MONTH";

                // Traced: the value 3 and PJI-MONTH, whose LongDescription in Answer is Month,
                // give the expected "every 3 Months".
                Assert.Equal("This Drill will be scheduled every 3 Months", add.IntervalDescription);
            }
        }
    }
}
