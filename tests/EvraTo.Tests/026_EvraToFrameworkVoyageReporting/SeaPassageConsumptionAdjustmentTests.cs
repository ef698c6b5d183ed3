using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The sea passage noon report's CII consumption adjustments, as the correction editor hands its
    /// result back: editing a saved correction's equipment changes only that correction's fuel
    /// consumption, and deleting the equipment row of a correction not yet saved keeps it out of
    /// the save.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SeaPassageConsumptionAdjustmentTests
    {
        /// <summary>Deletes as the Yes of the delete confirmation does, and edits as the grid's edit button does.</summary>
        private class Adjustments : VoyageAdjustmentEntityCollection
        {
            public Adjustments(List<PosEventFuelCorrectionDetail> details, VoyageListParameter parameter)
                : base(NavigationContext.DesignContext(), details, null, new List<PortEventAttributeMappingDetail>(), parameter, null, false) { }

            public Task ConfirmDelete() => ExecuteDelete(SelectedItem);

            public void Edit() => ExecuteEdit(SelectedItem);

            public void Add() => ExecuteAdd();
        }

        private static PosEventFuelCorrectionAttributeDetail Equipment(string fcdId, string fcaId, string fuel, decimal value)
        {
            return new PosEventFuelCorrectionAttributeDetail { FcdId = fcdId, FcaId = fcaId, UniqueIdenifier = Guid.NewGuid(), PlkCategoryId = "CAT", PlkIdFuelType = fuel, NumericValue = value };
        }

        /// <summary>The editor's result: the correction with its equipment attributes, each also an equipment row.</summary>
        private static PosEventFuelCorrectionDetailViewModel FromEditor(string fcdId, Guid id, params PosEventFuelCorrectionAttributeDetail[] equipment)
        {
            var context = NavigationContext.DesignContext();
            return new PosEventFuelCorrectionDetailViewModel(new PosEventFuelCorrectionDetail { FcdId = fcdId, UniqueIdenifier = id, AttributeDetails = equipment.ToList() }, context)
            {
                EquipmentList = equipment.Select(e => new PosEventFuelCorrectionAttributeDetailViewModel(e, context, false)).ToList()
            };
        }

        [Fact]
        public async Task EditingASavedCorrectionsEquipment_LeavesTheOtherCorrectionsFuelAlone()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                VoyageListParameter opened = null;
                var voyage = new Mock<IVoyageReportingNavigation>();
                voyage.Setup(v => v.NavigateToAddEditCorrectionView(It.IsAny<INavigationContext>(), It.IsAny<VoyageListParameter>()))
                    .Callback<INavigationContext, VoyageListParameter>((c, p) => opened = p);
                var navigation = new Mock<IModuleNavigationService>();
                navigation.SetupGet(n => n.VoyageReporting).Returns(voyage.Object);
                program.Container.RegisterInstance(navigation.Object);

                var adjustments = new Adjustments(new List<PosEventFuelCorrectionDetail>
                {
                    new PosEventFuelCorrectionDetail { FcdId = "FCD1", FcaId = "FCA1", UniqueIdenifier = Guid.NewGuid(), AttributeDetails = new List<PosEventFuelCorrectionAttributeDetail> { Equipment("FCD1", "FCA1", "F1", 5) } },
                    new PosEventFuelCorrectionDetail { FcdId = "FCD2", FcaId = "FCA2", UniqueIdenifier = Guid.NewGuid(), AttributeDetails = new List<PosEventFuelCorrectionAttributeDetail> { Equipment("FCD2", "FCA2", "F2", 3) } }
                }, new VoyageListParameter { VesselId = "V1", SpaId = "S1" });
                await adjustments.InitialiseDataAsync();

                adjustments.SelectedItem = adjustments.First(x => x.FcdId == "FCD1");
                adjustments.Edit();
                Assert.True(await PartTestHost.Until(() => opened != null));
                opened.AddEditAction(FromEditor("FCD1", Guid.NewGuid(), Equipment("FCD1", "FCA1", "F1", 7)));

                var edited = adjustments.consumptionForSave.Single(x => x.FcdId == "FCD1");
                Assert.Equal(7, edited.Entity.FuelConsumptions.Single().NumericValue);
                Assert.Null(adjustments.consumptionForSave.Single(x => x.FcdId == "FCD2").Entity.FuelConsumptions);
                await PartTestHost.Settle(api);
                adjustments.Cleanup();
            }
        }

        [Fact]
        public async Task DeletingTheEquipmentRowOfAnUnsavedCorrection_KeepsItOutOfTheSave()
        {
            PartTestHost.Program();
            var parameter = new VoyageListParameter { VesselId = "V1", SpaId = "S1" };
            var adjustments = new Adjustments(null, parameter);
            // The grid has a fuel column, as it has once the fuel types load.
            adjustments.AdditionalColumns = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext.DesignContext(), new[] { new VoyageAdjustmentParameterGenricColumn(NavigationContext.DesignContext()) { Identifier = "F1", Header = "F1" } });
            // With no applicable fuel type the add only alerts, but the editor's callback is set.
            adjustments.Add();
            var id = Guid.NewGuid();
            parameter.AddEditAction(FromEditor(null, id, Equipment(null, null, "F1", 2)));
            Assert.Single(adjustments);

            adjustments.SelectedItem = adjustments.Single();
            await adjustments.ConfirmDelete();

            Assert.Empty(adjustments);
            var queued = adjustments.consumptionForSave.Single(x => x.UniqueIdenifier == id);
            Assert.True(queued.AttributeDetails.Single().IsDeleted);
            // As the save takes them: an unsaved correction marked deleted is left out.
            Assert.True(queued.IsDeleted);
            adjustments.Cleanup();
        }
    }
}
