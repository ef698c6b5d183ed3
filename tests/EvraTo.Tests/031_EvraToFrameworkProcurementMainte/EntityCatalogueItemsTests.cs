/*
 * Checks the catalogue item grid's duplicate rule and its select-all toggle. Items are added
 * straight to the collection view model, with no API involved. The test expects Validate to
 * compare an item with the others by part name and maker ref regardless of case, set that item's
 * duplicate message, and raise one alert through the mocked dialog service. Each test calls
 * Cleanup on the collection at the end.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// A catalogue's item grid: an item whose part name and maker ref (in any case) are already
    /// in the list is refused and the user is told why; a distinct item is accepted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityCatalogueItemsTests
    {
        [Fact]
        public void AnItemAlreadyInTheList_IsRefusedWithAnAlert_ADistinctOneIsAccepted()
        {
            var program = PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var items = new EntityCatalogueItemCollectionViewModel(context);
            // This local helper builds items that differ only in part name and maker ref; UOM is
            // the same for all of them.
            EntityCatalogueItemDetailsViewModel Item(string part, string makersRef) => new EntityCatalogueItemDetailsViewModel(
                new EntityCatalogueItemDetails { PartName = part, MakersRef = makersRef, UOM = "PCS" }, context);
            var copy = Item("gasket", "mr-1");
            var other = Item("Gasket", "MR-2");
            // The first and second items differ only in case, and the third differs in maker ref
            // (MR-2), so only the copy should be refused.
            items.Add(Item("Gasket", "MR-1"));
            items.Add(copy);
            items.Add(other);

            Assert.False(items.Validate(copy, null));
            // The expected text is built from the refused item's own lower-case values, not from
            // the item already in the list, and the same text must reach the alert exactly once.
            const string shown = "Catalogue item with product name gasket and reference number. mr-1 is already exist in list.";
            Assert.Equal(shown, copy.ValidationMsgDuplicateCatalogoue);
            program.Dialogs.Verify(d => d.Alert(shown), Times.Once);
            // This item shares the part name but has a different maker ref, so it passes and its
            // duplicate message is left empty, not null.
            Assert.True(items.Validate(other, null));
            Assert.Equal(string.Empty, other.ValidationMsgDuplicateCatalogoue);
            items.Cleanup();
        }

        [Fact]
        public void UntickingSelectAll_UnticksEveryItem()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var items = new EntityCatalogueItemCollectionViewModel(context);
            items.Add(new EntityCatalogueItemDetailsViewModel(new EntityCatalogueItemDetails { PartName = "Gasket", MakersRef = "MR-1", UOM = "PCS" }, context));

            // Ticking and then unticking select-all must clear IsSelected on every item.
            items.IsAllSelected = true;
            items.IsAllSelected = false;

            Assert.DoesNotContain(items, i => i.IsSelected);
            items.Cleanup();
        }
    }
}
