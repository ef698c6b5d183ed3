/*
 * Holds the roles mapped to an office and accepts roles through drag and drop or direct calls.
 * MapItems keeps only RoleDetailsViewModel entries and adds those whose RoleIdentifier is not
 * already present, marking each added item and the collection dirty. It then forwards the full
 * input to TransferItemsAction and raises OnSelectedItemsChanged. Cleanup and ResetItems clear
 * every item's dirty flag, and ResetItems also empties the collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class OfficeAndRolesCollectionViewModel : SpecialisedObservableCollection<RoleDetailsViewModel>, IDropTarget
    {

        #region Members
        /// <summary>
        /// Receives the same unfiltered enumerable passed to MapItems, after the new roles have
        /// been added.
        /// </summary>
        public Action<System.Collections.IEnumerable> TransferItemsAction;
        #endregion Members

        #region Constructor
        public OfficeAndRolesCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        #endregion Constructor

        #region Public Methods
        public override void AddRange(IEnumerable<RoleDetailsViewModel> list)
        {
            base.AddRange(list);
        }

        #endregion Public Methods

        #region IDropTarget
        public void MapItems(System.Collections.IEnumerable selectedItems)
        {
            var items = selectedItems.OfType<RoleDetailsViewModel>().ToList();

            foreach (RoleDetailsViewModel item in items)
            {
                // Duplicates are matched by RoleIdentifier, not by reference, so a different
                // instance with an existing identifier is skipped and not marked dirty. Repeats
                // within the input are caught too, because each add happens before the next check.
                bool itemExist = Items.Any(x => x.RoleIdentifier == item.RoleIdentifier);
                if (itemExist == false)
                {
                    item.AddIsDirty();
                    this.Add(item);
                }
            }

            // Called even when nothing was added, and it receives every element passed in,
            // including ones that are not RoleDetailsViewModel.
            if (TransferItemsAction != null)
                TransferItemsAction(selectedItems);

            // The collection is marked dirty and OnSelectedItemsChanged is raised even if every
            // item was a duplicate or was filtered out.
            AddIsDirty();
            OnSelectedItemsChanged?.Invoke();
        }

        public void UnMapselectedItems(System.Collections.IEnumerable selectedItems)
        {
            var items = selectedItems.OfType<RoleDetailsViewModel>().ToList();
            // Unlike MapItems, this sets no dirty flag and does not call TransferItemsAction.
            RemoveRange(items);
        }
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Every drop is accepted; filtering happens later in MapItems.
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // The IDragData sequence goes to MapItems as a plain enumerable, so only elements that
            // are themselves RoleDetailsViewModel instances are added.
            MapItems(data);
        }
        #endregion IDropTarget

        public override void Cleanup()
        {
            TransferItemsAction = null;
            foreach (RoleDetailsViewModel item in this.Items)
            {
                item.ClearIsDirty();
            }
            base.Cleanup();
        }

        public void ResetItems()
        {
            foreach (RoleDetailsViewModel item in this.Items)
            {
                item.ClearIsDirty();
            }

            // Dirty flags are cleared first; CleanupItems then runs on the items and ClearItems
            // removes them.
            CleanupItems();
            this.ClearItems();
        }
    }
}
