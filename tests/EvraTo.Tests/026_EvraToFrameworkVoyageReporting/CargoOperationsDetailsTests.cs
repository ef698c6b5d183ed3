using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The cargo rows of a port call's cargo operations: a saved departure record without a
    /// compartment id fills the loading side of its row (unit and cargo type), whether it joins the
    /// arrival row of the same compartment name or gets a row of its own; the arrival side keeps
    /// the arrival record's unit.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CargoOperationsDetailsTests
    {
        [Fact]
        public async Task ADepartureRecordWithoutCompartmentId_FillsTheLoadingSide()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var saved = new CargoEventDetail
                {
                    ArrivalCargoDetail = new List<CargoDetail> { new CargoDetail { CompartmentName = "Hold 1", Unit = "BBL", CargoTypeId = "CT1" } },
                    DepartureCargoDetail = new List<CargoDetail>
                    {
                        new CargoDetail { CompartmentName = "Hold 1", Unit = "m3", CargoTypeId = "CT2" },
                        new CargoDetail { CompartmentName = "Hold 2", Unit = "m3", CargoTypeId = "CT3" },
                    },
                };

                var cargo = new CargoDetailsCollection(NavigationContext.DesignContext(), null, saved, null, null, "CrudeDryBulk", "V1", false);

                var hold1 = cargo.Single(x => x.CompartmentName == "Hold 1");
                Assert.Equal(MeasurementUnit.BBL, hold1.SelectedArrUnit);
                Assert.Equal("CT1", hold1.SelectedArrCargoType.Identifier);
                Assert.Equal(MeasurementUnit.Cbm, hold1.SelectedLoadUnit);
                Assert.Equal("CT2", hold1.SelectedLoadCargoType.Identifier);
                var hold2 = cargo.Single(x => x.CompartmentName == "Hold 2");
                Assert.Equal(MeasurementUnit.Cbm, hold2.SelectedLoadUnit);
                Assert.Equal("CT3", hold2.SelectedLoadCargoType.Identifier);
                await PartTestHost.Settle(api);
            }
        }
    }
}
