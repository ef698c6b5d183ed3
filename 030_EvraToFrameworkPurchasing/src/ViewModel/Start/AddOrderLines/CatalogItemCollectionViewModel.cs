/*
 * Holds catalogue items as an observable collection and accepts them by drag and drop, while the
 * actual moves between lists are handed to callbacks set by the owner. Each item's
 * RaiseQuantityRequiredChanged is pointed at a private handler that only invokes the
 * raiseCommandChanges action given to the constructor. Dropped items go to RemoveOrderLines, and
 * items removed here can be passed on through RemoveParts. Cleanup detaches the handler from the
 * items and drops all three callbacks.
 */
using EvraTo.Framework.Common.Services;
using System;
using System.Collections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AddOrderLines
{
    public class CatalogItemCollectionViewModel : SpecialisedObservableCollection<CatalogueDetailsResponseViewModel>, IDropTarget
    {
        #region Private fields
        /// <summary>
        /// Invoked whenever an item reports a quantity change; null when built through the
        /// parameterless constructor or after Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        #endregion

        #region Public fields
        /// <summary>
        /// Owner-supplied callback that receives dropped items and the list passed to AddParts.
        /// </summary>
        public Action<IEnumerable> RemoveOrderLines;
        /// <summary>
        /// Owner-supplied callback that receives the items removed by RemoveCatalogItems and the
        /// sequence passed to RemoveOrderLinesWithoutRaise.
        /// </summary>
        public Action<IEnumerable> RemoveParts;
        #endregion


        #region Constructors
        public CatalogItemCollectionViewModel(INavigationContext context, Action raiseCommandChanges)
            : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;

        }

        /// <summary>
        /// Uses a design-time navigation context and no command callback.
        /// </summary>
        public CatalogItemCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        } 
        #endregion

        #region Public methods

        /// <summary>
        /// The loop below walks every item now in the collection, not only the ones just added.
        /// </summary>
        public void FillCollection(List<CatalogueDetailsResponseViewModel> parts)
        {
            this.AddRange(parts);

            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(x => x.RaiseQuantityRequiredChanged += RaiseCommandChanges);
            }
        }

        public void AddItems(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                // Anything that is not a CatalogueDetailsResponseViewModel is dropped here; an
                // empty result adds nothing.
                List<CatalogueDetailsResponseViewModel> items = selectedParts.OfType<CatalogueDetailsResponseViewModel>().ToList();

                if (items != null && items.Any())
                {
                    // Clears the selection flag before the items are added to this collection.
                    items.ForEach(x => x.IsSelected = false);
                    this.FillCollection(items);
                }
            }
        }

        public void AddParts(List<CatalogueDetailsResponseViewModel> parts)
        {
            // Skipped without error when no owner has set the callback.
            if (this.RemoveOrderLines != null)
            {
                this.RemoveOrderLines(parts);
            }
        }

        /// <summary>
        /// The selected item is ignored; any quantity change simply asks the owner to refresh its
        /// commands.
        /// </summary>
        private void RaiseCommandChanges(CatalogueDetailsResponseViewModel selectedItem)
        {
            if (this._raiseCommandChanges != null)
            {
                this._raiseCommandChanges();
            }
        }

        public void RemoveCatalogItems(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                List<CatalogueDetailsResponseViewModel> items = selectedParts.OfType<CatalogueDetailsResponseViewModel>().ToList();
                // Assignment replaces any handlers already on these items, so each one ends up
                // calling only this collection's handler.
                items.ForEach(x => x.RaiseQuantityRequiredChanged = RaiseCommandChanges);

                // Removal is matched by CidId rather than by reference: with items 1, 2 and 3
                // present, passing any item whose CidId is 2 removes item 2.
                var cidIds = items.Select(x => x.CidId).ToList();

                if (cidIds != null && cidIds.Any())
                {

                    IEnumerable<CatalogueDetailsResponseViewModel> selectedCatalogItems = this.Items.Where(x => cidIds.Contains(x.CidId));
                    this.RemoveRange(selectedCatalogItems);

                    if (RemoveParts != null)
                    {
                        // The owner receives the items as passed in, after they have been taken
                        // out of this collection.
                        RemoveParts(items);
                    }
                }
            }
        }

        /// <summary>
        /// Same matching and removal as RemoveCatalogItems, but RemoveParts is not invoked.
        /// </summary>
        public void RemoveCatalogItemsWithoutRaise(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                List<CatalogueDetailsResponseViewModel> items = selectedParts.OfType<CatalogueDetailsResponseViewModel>().ToList();
                items.ForEach(x => x.RaiseQuantityRequiredChanged = RaiseCommandChanges);

                var cidIds = items.Select(x => x.CidId).ToList();

                if (cidIds != null && cidIds.Any())
                {

                    IEnumerable<CatalogueDetailsResponseViewModel> selectedCatalogItems = this.Items.Where(x => cidIds.Contains(x.CidId));
                    this.RemoveRange(selectedCatalogItems);
                }
            }
        }

        public void RemoveOrderLinesWithoutRaise(IEnumerable selectedParts)
        {
            if (this.RemoveParts != null)
            {
                this.RemoveParts(selectedParts);
            }
        }

        public override void Cleanup()
        {
            if (this.Items != null && this.Items.Any())
            {
                // Copies the items to a list before detaching the handler from each one.
                this.Items.ToList().ForEach(x => x.RaiseQuantityRequiredChanged -= RaiseCommandChanges);
            }

            _raiseCommandChanges = null;
            RemoveOrderLines = null;
            RemoveParts = null;
            base.Cleanup();
        }

        #endregion

        #region IDropTarget implementation    
        public bool CanDrop(IEnumerable<IDragData> selectedItems)
        {
            if (selectedItems != null)
            {
                IEnumerable<CatalogueDetailsResponseViewModel> items = selectedItems.OfType<CatalogueDetailsResponseViewModel>();
                // Rejects the drop while the collection is busy or when none of the dragged data
                // are catalogue items.
                return !this.IsBusy && items != null && items.Any();
            }

            return false;
        }

        public void Drop(IEnumerable<IDragData> selectedItems)
        {
            if (this.CanDrop(selectedItems))
            {
                List<CatalogueDetailsResponseViewModel> items = selectedItems.OfType<CatalogueDetailsResponseViewModel>().ToList();

                if (items != null && items.Any())
                {
                    // The dropped items are handed to the owner; this collection is not changed
                    // here.
                    this.RemoveOrderLines(items);
                }
            }
        }
        #endregion
    }
}
