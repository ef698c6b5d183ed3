/*
 * Holds the services mapped to a category and acts as the drop target of a two-grid mapping
 * screen. Items arrive through Drop or MapSelectedItems, which add only LookupViewModel entries
 * whose Identifier is not already present, then pass the whole selection to TransferMapping so the
 * source side can remove it. UnMapSelectedItems removes entries directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel; 
using EvraTo.Framework.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category
{

    public class CategoryServicesCollectionViewModel : SpecialisedObservableCollection<LookupViewModel>, IDropTarget
    {
        /// <summary>
        /// Set by the owner and cleared in Cleanup. It receives the original selection, including
        /// the items skipped as duplicates.
        /// </summary>
        public Action<IEnumerable> TransferMapping;
        public CategoryServicesCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public void UnMapSelectedItems(IEnumerable selectedItems)
        {
            var lookupList = selectedItems.OfType<LookupViewModel>().ToList();
            RemoveRange(lookupList); ;
        }

        public void MapSelectedItems(IEnumerable selectedItems)
        {
            if (selectedItems != null)
            {
                var servicelist = selectedItems.OfType<LookupViewModel>().ToList();
                foreach (LookupViewModel service in servicelist)
                {
                    // The duplicate check uses Identifier: dropping A and B when A is already
                    // mapped adds only B.
                    bool isAvailable = Items.Any(x => x.Identifier == service.Identifier);
                    if (!isAvailable)
                    {
                        Add(service);
                    }
                }
                if (TransferMapping != null)
                {
                    TransferMapping(selectedItems); // To move the service from the Source Grid, i.e. Services Collection.
                }
                // Marks the collection dirty and raises OnSelectedItemsChanged even when every
                // item was a duplicate.
                AddIsDirty();
                if (OnSelectedItemsChanged != null)
                {
                    OnSelectedItemsChanged();
                }
            }
        }
        public override void Refresh()
        {
            base.Refresh();

        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            MapSelectedItems(data);
        }

        public override void Cleanup()
        {
            if (TransferMapping != null)
            {
                TransferMapping = null;
            }
            base.Cleanup();
        }
    }
}
