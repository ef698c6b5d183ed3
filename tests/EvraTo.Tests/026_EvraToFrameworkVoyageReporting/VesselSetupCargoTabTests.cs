/*
 * Builds a vessel setup whose only cargo specification is Deck, with one container hold row and an
 * empty tank list, and checks that the cargo tab accepts it. The tab fills its deck collection
 * after it is built, so the test waits for that collection before it validates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The vessel setup's cargo details tab: the groups a vessel's cargo specification shows must
    /// each hold a row before the setup can be saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselSetupCargoTabTests
    {
        [Fact]
        public async Task ACarDeckVessel_WithItsDeckRow_IsValid_WithoutCargoTanks()
        {
            // Sets up the program's services before any view model is built, as every test in the
            // document does.
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var setup = new VoyageSetupDetailsViewModel(new VoyageSetupDetails
            {
                VesId = "V1",
                VesselTankCargoDetail = new List<VesselCargoTankCapacity>(),
                VesselCargoContainerHoldsAndCapacityDimensionDetail = new List<VesselCargoContainerHoldsAndCapacityDimension> { new VesselCargoContainerHoldsAndCapacityDimension { VchId = "C1", VesId = "V1" } }
            }, context);
            // Deck is the only specification passed, so the tank group, left empty above, is not a
            // group the tab has to fill.
            var tab = new VesselTankTabViewModel(context, setup, new List<Lookup>(), new List<Lookup>(), new List<Lookup>(),
                new List<VesselCargoSpecification> { VesselCargoSpecification.Deck }, true, false, () => { });
            // Until polls the condition. Validating before the deck collection holds a row would
            // check an empty group.
            Assert.True(await PartTestHost.Until(() => tab.CarDeckLoadAndDeckAreaCollection.Any()));

            Assert.True(tab.ValidateItems());
        }
    }
}
