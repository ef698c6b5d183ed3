/*
 * Opens the tanker cargo detail dialog for correction type GEN1, with every lookup served from one
 * stubbed JSON array. The test checks which measuring-basis categories are offered, and which
 * units the chosen category allows. It then checks that choosing a unit, once both readings are
 * entered, fills the consumption and unit name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A CII correction's tanker cargo-pumping detail: the discharge methods and measuring devices
    /// offered follow the correction type's and the method's lookups, and choosing a device shows
    /// the consumption as the end reading less the start reading.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CIITankerCargoDetailTests
    {
        /// <summary>
        /// GEN1 is a Generators lookup whose Param1 lists the categories C2 and C1. C1, C2 and C3
        /// are MeasuringBasisMethod entries, and C1's Param1 limits it to unit U2. U1 and U2 are
        /// MeasuringMethod entries, and only U2 has a Description.
        /// </summary>
        private const string Lookups = "[{\"PlkId\":\"GEN1\",\"LookupCode\":\"Generators\",\"Param1\":\"{\\\"ApplicableCategories\\\":\\\"C2,C1\\\"}\"},"
            + "{\"PlkId\":\"C1\",\"LookupCode\":\"MeasuringBasisMethod\",\"Description\":\"Flow meter basis\",\"Param1\":\"{\\\"ApplicableUnits\\\":\\\"U2\\\"}\"},"
            + "{\"PlkId\":\"C2\",\"LookupCode\":\"MeasuringBasisMethod\",\"Description\":\"Tank sounding\"},{\"PlkId\":\"C3\",\"LookupCode\":\"MeasuringBasisMethod\"},"
            + "{\"PlkId\":\"U1\",\"LookupCode\":\"MeasuringMethod\"},{\"PlkId\":\"U2\",\"LookupCode\":\"MeasuringMethod\",\"Description\":\"Meter\"}]";

        [Fact]
        public async Task TheOfferedMethodsFollowTheLookups_AndTheChosenDevice_ShowsEndLessStartReading()
        {
            // Only GetPosAttributeLookup returns data; any other path gets a JSON null body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPosAttributeLookup") ? Tuple.Create(200, Lookups) : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var dialog = new AddTankerCargoDetailsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PlkIdFuelCorrectionType = "GEN1" });
                // The count of 2 shows that C3, which GEN1 does not list, is left out.
                Assert.True(await PartTestHost.Until(() => dialog.CategoryList?.Count == 2));
                // The order follows GEN1's Param1 list, C2 before C1, not the order of the lookup
                // array.
                Assert.Equal(new[] { "C2", "C1" }, dialog.CategoryList.Select(c => c.PlkId));

                dialog.SelectedCategory = dialog.CategoryList[1];
                // Picking C1 narrows the units to its ApplicableUnits, so U1 is dropped.
                Assert.Equal(new[] { "U2" }, dialog.UnitList.Select(u => u.PlkId));
                dialog.AttributeDetail.FcaStartReading = 120.5m;
                dialog.AttributeDetail.FcaEndReading = 180m;
                // The readings are set first; choosing the unit afterwards is what the assertions
                // below depend on.
                dialog.SelectedUnit = dialog.UnitList.Single();

                // 180 less 120.5 gives 59.5. The unit name is U2's Description, Meter.
                Assert.Equal(59.5m, dialog.AttributeDetail.NumericValue);
                Assert.Equal("Meter", dialog.AttributeDetail.UnitName);
                await PartTestHost.Settle(api);
            }
        }
    }
}
