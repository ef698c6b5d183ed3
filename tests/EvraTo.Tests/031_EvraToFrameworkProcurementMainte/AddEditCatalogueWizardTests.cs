/*
 * Tests two catalogue wizard steps built by hand over SaveCatalogueRequestViewModel, with no API
 * calls. The suppliers step is run twice, to check that GoNext writes SuppliersXml from the
 * suppliers mapped at that moment. The items step is checked to fail validation when two items
 * differ only in the case of their part name.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// The add-catalogue wizard: what its steps hand to the saved request follows the user's last
    /// choice, and a step with an invalid item does not move on.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddEditCatalogueWizardTests
    {
        [Fact]
        public void SuppliersRemovedAfterAnEarlierNext_AreNotSavedAsLinked()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var request = new SaveCatalogueRequestViewModel(new SaveCatalogueRequest(), context, false);
            var step = new CatalogueSuppliersWizardStepViewModel(context, request, () => { }, 2) { MappedSupplierCollection = new CatalogueSupplierCollectionViewModel(context, null) };
            var supplier = new CatalogueSupplierDetailViewModel(new CatalogueSupplierDetail { CmpId = "S1" }, context);

            step.MappedSupplierCollection.Add(supplier);
            step.GoNext();
            // The first GoNext writes S1's CmpId into SuppliersXml.
            Assert.Contains("S1", request.SuppliersXml);

            step.MappedSupplierCollection.Remove(supplier);
            // After S1 is removed, the second GoNext must leave no S1 behind. SuppliersXml may
            // then be null, hence the empty string fallback.
            step.GoNext();
            Assert.DoesNotContain("S1", request.SuppliersXml ?? string.Empty);
        }

        [Fact]
        public void AnItemsStepHoldingADuplicateItem_DoesNotMoveOn()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var items = new CatalogueItemCollectionViewModel(context);
            var step = new CatalogueItemsWizardStepViewModel(context, new SaveCatalogueRequestViewModel(new SaveCatalogueRequest(), context, false), () => { }, 3) { CatalogueItems = items };
            // Every item gets maker's ref MR-1 and unit PCS, so the part name is the only field
            // that varies.
            CatalogueItemDetailsViewModel Item(string part) => new CatalogueItemDetailsViewModel(new CatalogueItemDetails { PartName = part, MakersRef = "MR-1", UOM = "PCS" }, context);
            var copy = Item("valve");
            items.Add(Item("Valve"));
            // valve and Valve differ only in case, and the collection is expected to treat them as
            // duplicates.
            items.Add(copy);

            Assert.False(items.Validate(copy, null));
            // The step's own Validate must fail too, so the wizard does not move on.
            Assert.False(step.Validate());
            items.Cleanup();
        }
    }
}
