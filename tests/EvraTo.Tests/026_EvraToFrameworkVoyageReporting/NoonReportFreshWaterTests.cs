using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The noon report's fresh water section, one of the sections its save validates: a report
    /// with no fresh water made or used, or with more used than remains on board, is refused; the
    /// use entered then goes into the report sent, with the ROB it leaves.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NoonReportFreshWaterTests
    {
        [Fact]
        public void NoFreshWaterOrTooMuchUsed_IsRefused_AndTheUseIsSentWithItsRob()
        {
            var program = PartTestHost.Program();
            var freshWater = new SeaPassageNoonReportFreshWaterViewModel(NavigationContext.DesignContext(), true, true);
            var sent = new NoonReportFreshWaterLubeOil();
            freshWater.SetChildOject(sent, new PreviousSeaPassageDetails { FwRob = 10, FwTech = 5, FWDomesticCapacity = 100, FWTechnicalCapacity = 100 }, false);

            Assert.False(freshWater.ValidateItems());
            program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Fresh water is mandatory"));

            var domestic = freshWater.FreshWaterItems.Single(i => i.Title == "Domestic (m³)");
            domestic.ConsumptionQty = 12;
            Assert.False(freshWater.ValidateItems());
            Assert.Equal("Consumption quantity cannot be more than total ROB.", domestic["ConsumptionQty"]);

            domestic.ConsumptionQty = 4;
            Assert.True(freshWater.ValidateItems());
            freshWater.SetContracBeforeSave(sent);
            Assert.Equal(4f, sent.SpaFwCons);
            Assert.Equal(6m, sent.SpaFwRob);
            Assert.Equal(5f, sent.SpaFwTechRob);
        }
    }
}
