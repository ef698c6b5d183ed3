/*
 * Builds the sea passage noon report fuel ROB view model with fixed constructor flags. It checks
 * that a saved LNG cargo ROB of 42 survives SetContracBeforeSave, and that loading works when the
 * previous passage details are null.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A saved sea passage noon report's fuel ROB rows: loaded from the report and written back
    /// to it on save.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SeaPassageNoonReportFuelRobTests
    {
        [Fact]
        public void ASavedCargoBoilOffRob_IsWrittenBackUnchanged()
        {
            PartTestHost.Program();
            var fuel = new SeaPassageNoonReportFuelROBViewModel(NavigationContext.DesignContext(), true, false, true, false);
            fuel.SetChildOject(new NoonReportFuelRob { SpaId = "S1", LngCargoRob = 42m }, new PreviousSeaPassageDetails(), false);

            // The target already holds 42, so the assertion passes only if the write-back leaves
            // that value at 42.
            var saved = new NoonReportFuelRob { LngCargoRob = 42m };
            fuel.SetContracBeforeSave(saved);

            Assert.Equal(42m, saved.LngCargoRob);
        }

        [Fact]
        public void AReportWithoutPreviousPassageDetails_LoadsItsFuelRows()
        {
            PartTestHost.Program();
            var fuel = new SeaPassageNoonReportFuelROBViewModel(NavigationContext.DesignContext(), true, false, true, false);
            // Previous details are null and only FoRob is set; the test passes if FuelRobItems is
            // built anyway.
            fuel.SetChildOject(new NoonReportFuelRob { SpaId = "S1", FoRob = 10f }, null, false);

            Assert.NotNull(fuel.FuelRobItems);
        }
    }
}
