using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Collection of parts picked for the order. Parts are kept unique by component together with
    /// CID id, or vessel inventory id when the CID id is blank, and it accepts parts dropped onto
    /// it.
    /// </summary>
    public class PartsCollectionViewModel : SpecialisedObservableCollection<PartSearchResponseWrapper>, IDropTarget
    {
        /// <summary>
        /// Called with the original selection after parts are added, so the caller can drop the
        /// matching order lines from wherever they came from.
        /// </summary>
        public Action<IEnumerable> RemoveOrderLines;

        /// <summary>
        /// When using sorting and due to the fact that the navigation context 
        /// command buttons don't know about this collection changes
        /// this action is needed to make sure the button availabilty changes to reflect
        /// selection change 
        /// </summary>
        public Action RaiseParentCommandChanges;

        /// <summary>
        /// This is the selected part object we need to know about as it will be bound to the screen
        /// so that when selecting parts the popups reflect the part selected rather than the part at the top of the collection of objects 
        /// once sorting is applied
        /// </summary>
        private PartSearchResponseWrapper _selectedItem;
        /// <summary>
        /// Setting this always calls RaiseParentCommandChanges, even when the value is unchanged,
        /// so command availability follows the bound selection after sorting.
        /// </summary>
        public PartSearchResponseWrapper SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);

                // raise any changes
                if (RaiseParentCommandChanges != null)
                {
                    RaiseParentCommandChanges();
                }
            }
        }

        /// <summary>
        /// Nothing is added here; parts only arrive through AddParts, AddPartsWithoutRaise or Drop.
        /// </summary>
        public PartsCollectionViewModel(INavigationContext context) 
            : base(context) 
        {
        }

        /// <summary>
        /// Replaced from using Cast to OfType as if you use Cast on a list that contains a null value
        /// than an unhandled exception occurs at the select statement.  this first fix was applied in advanced parts search 
        /// to make this code more resilient
        /// </summary>
        /// <param name="selectedParts"></param>
        public void AddParts(IEnumerable selectedParts)
        {
            // A null selection adds nothing and removes no order lines, but command availability
            // is still raised at the end.
            if (selectedParts != null)
            {
                // convert to list so we have our own copy and not bound to UI thread and act smartly on reselecting items   
                var partsList = selectedParts.OfType<PartSearchResponseWrapper>().ToList();

                // add a notify property handler to the parts so we know when a selection chnages
                partsList.ForEach(x => x.PropertyChanged += SelectionChangeAction);
                
                // Each incoming part is checked against the collection as it stands, so a
                // duplicate inside the same selection is also skipped once its first copy has been
                // added.
                foreach (var data in partsList)
                {
                    // if any exist in the current collection try and find the part details and copy to the new part selected
                    if (this.Any())
                    {
                        // Component details already loaded for the same component are reused by
                        // the new part, even when the part itself turns out to be a duplicate and
                        // is not added.
                        var existingSelectedPart = this.Where(x => x != null && x.Entity != null && data != null && data.Entity != null && x.Entity.ComponentId == data.Entity.ComponentId)
                            .Select(y => y.ComponentDetails)
                            .FirstOrDefault();

                        if (existingSelectedPart != null)
                        {
                            data.ComponentDetails = existingSelectedPart;
                        }
                    }

                    // An existing item with a blank CID id is matched on vessel inventory id,
                    // otherwise on CID id. The component id must match in both cases. Null items
                    // or entities never match, so they never block an add.
                    var existingItem = this.Where(x => 
                                                        x != null && 
                                                        x.Entity != null && 
                                                        data != null && 
                                                        data.Entity != null && 
                                                        (string.IsNullOrWhiteSpace(x.CidId) ?
                                                              x.Entity.VesselInventoryId == data.Entity.VesselInventoryId
                                                            : x.CidId == data.CidId) &&                                                         
                                                        x.Entity.ComponentId == data.Entity.ComponentId                                                
                                                    ).FirstOrDefault();
            
                    // if no existing items found add data
                    if (existingItem == null)
                    {
                        // The PropertyChanged handler was attached before this check, so skipped
                        // duplicates still raise command changes when their properties change.
                        Add(data);
                    }             
                }
                if (RemoveOrderLines != null)
                {
                    // The raw selection is passed on, including any items that are not parts or
                    // were skipped as duplicates.
                    RemoveOrderLines(selectedParts);
                }
            }
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }

        /// <summary>
        /// Same add and dedupe rules as AddParts, but it neither removes order lines nor raises
        /// command changes. Call RemoveOrderLinesWithoutRaise afterwards to do both.
        /// </summary>
        public void AddPartsWithoutRaise(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                // convert to list so we have our own copy and not bound to UI thread and act smartly on reselecting items   
                var partsList = selectedParts.OfType<PartSearchResponseWrapper>().ToList();

                // add a notify property handler to the parts so we know when a selection chnages
                partsList.ForEach(x => x.PropertyChanged += SelectionChangeAction);

                foreach (var data in partsList)
                {
                    // if any exist in the current collection try and find the part details and copy to the new part selected
                    if (this.Any())
                    {
                        var existingSelectedPart = this.Where(x => x != null && x.Entity != null && data != null && data.Entity != null && x.Entity.ComponentId == data.Entity.ComponentId)
                            .Select(y => y.ComponentDetails)
                            .FirstOrDefault();

                        if (existingSelectedPart != null)
                        {
                            data.ComponentDetails = existingSelectedPart;
                        }
                    }

                    var existingItem = this.Where(x =>
                                                        x != null &&
                                                        x.Entity != null &&
                                                        data != null &&
                                                        data.Entity != null &&
                                                        (string.IsNullOrWhiteSpace(x.CidId) ?
                                                              x.Entity.VesselInventoryId == data.Entity.VesselInventoryId
                                                            : x.CidId == data.CidId) &&
                                                        x.Entity.ComponentId == data.Entity.ComponentId
                                                    ).FirstOrDefault();

                    // if no existing items found add data
                    if (existingItem == null)
                    {
                        Add(data);
                    }
                }
            }
        }

        /// <summary>
        /// Despite its name, this does raise parent command changes after the order lines are
        /// removed.
        /// </summary>
        public void RemoveOrderLinesWithoutRaise(IEnumerable selectedParts)
        {           
            if (RemoveOrderLines != null)
            {
                RemoveOrderLines(selectedParts);
            }
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }

        /// <summary>
        /// Any property change on a tracked part, not only selection, refreshes command
        /// availability.
        /// </summary>
        private void SelectionChangeAction(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // raise any changes so we get the correct command button availability
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }

        /// <summary>
        /// Items that are not parts are ignored. The handler is attached again before removal, so
        /// the removed parts keep notifying this collection.
        /// </summary>
        public void RemoveParts(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                // convert to list so we have our own copy and not bound to UI thread and act smartly on reselecting items   
                var partsList = selectedParts.OfType<PartSearchResponseWrapper>().ToList();

                // add a notify property handler to the parts so we know when a selection changes
                partsList.ForEach(x => x.PropertyChanged += SelectionChangeAction);
                RemoveRange(partsList);
            }
        }

        #region IDropTarget

        /// <summary>
        /// Refused while the collection is busy, and also when the dragged data contains no parts.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var parts = data.OfType<PartSearchResponseWrapper>();
                return !IsBusy && parts != null && parts.Any();
            }
            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Dropping behaves exactly like adding a selection, so dropped parts are deduplicated
            // and their order lines removed.
            AddParts(data);
        }
        #endregion

        /// <summary>
        /// Callbacks are cleared after the selected item so that nulling SelectedItem still raises
        /// one last command refresh.
        /// </summary>
        public override void Cleanup()
        {
            if(SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }
            RemoveOrderLines = null;
            RaiseParentCommandChanges = null;
            base.Cleanup();

        }

        
    }
}
