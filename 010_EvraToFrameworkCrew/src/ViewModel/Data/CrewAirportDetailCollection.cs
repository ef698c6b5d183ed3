using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Events;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Collection of crew airport details associated with the crew
    /// </summary>
    public class CrewAirportDetailCollection : BaseEditableCollection<CrewAirportDetailViewModel>
    {
        /// <summary>
        /// Owner of the collection
        /// </summary>
        public String CrewId { get; private set; }

        /// <summary>
        /// Airport types for the crew airport details.
        /// This has to change based on the airport type
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _airportTypes;

        /// <summary>
        /// Collects all dynamically changing Airport Type as a built off on first available operation
        /// Referencing it in VM base its recyclable data 
        /// </summary>
        public static List<Lookup> _airportTypesPersistant;

        /// <summary>
        /// Airport types for the crew airport details
        /// </summary>
        public List<Lookup> AirportTypes
        {
            // Returns the per-instance copy taken from the shared static list during refresh, so
            // clearing it in cleanup leaves the shared list intact.
            get
            {
                return _airportTypes;
            }
            set
            {
                // Set raises property changed only when the reference differs, so assigning the
                // same list instance does not notify the view.
                Set(() => AirportTypes, ref _airportTypes, value);
            }
        }

        /// <summary>
        /// Action to be used to raise command changes
        /// </summary>
        public Action _raiseCommandChanges;

        /// <summary>
        /// Flag indicating if all items are selected
        /// </summary>
        private bool _isAllSelected;

        /// <summary>
        /// Gets or sets the flag indicating if all items are selected
        /// </summary>
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            // The setter pushes the new value to every non-cancelled item; internal recalculation
            // writes the backing field directly so that push is not repeated.
            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        /// <summary>
        /// All items which were deleted
        /// </summary>
        public List<CrewAirportDetailViewModel> DeletedRecords { get; set; }

        /// <summary>
        /// Initializes the crew airport details collection
        /// </summary>
        /// <param name="context">Navigation context</param>
        /// <param name="crewId">Owner of the collection</param>
        /// <param name="raiseCommandChanges">Command changes</param>
        public CrewAirportDetailCollection(String crewId, Action raiseCommandChanges, INavigationContext context)
            : base(context)
        {
            // Set the command changes
            _raiseCommandChanges = raiseCommandChanges;

            // Set the crew id
            CrewId = crewId;
        }

        /// <summary>
        /// Refreshes items in the collection
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            // Increment counter
            AddIsBusy();

            // Items are reset before the lookup and service calls, so a cancelled refresh leaves
            // the collection empty rather than stale; cancellation is swallowed and the busy
            // counter is always released.
            try
            {
                // Reset the items in the collection
                ResetItems();

                // Initialize the airport types and assign to the collection
                await InitAirportTypesAsync(VMService.DataService, token);
                // Copy the airport types to the collection
                AirportTypes = _airportTypesPersistant != null ? _airportTypesPersistant.ToList() : null;

                // If the owner id is present
                if (!String.IsNullOrWhiteSpace(CrewId))
                {
                    // Get the items from service
                    var response = await VMService.DataService.CrewingDataserviceAPI.GetCrewAirportDetails(CrewId, null, token);

                    // If response has items
                    if (response != null && response.Any())
                    {
                        // Add all the items to the collection
                        AddRange(response.Select(detail => CreateVm(detail)));
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Decrement the counter
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Creates the item
        /// </summary>
        public override object Create()
        {
            // A created item starts dirty with only the crew id set, so it is saved as new unless
            // it is cancelled first.
            return CreateVm();
        }

        /// <summary>
        /// Cancels processing for the specified item
        /// </summary>
        /// <param name="item">Item to cancel</param>
        protected override void Cancel(CrewAirportDetailViewModel item, IDictionary<String, Object> oldValues)
        {
            // If the item was cancelled and is not already cancelled
            if (item != null && !this.Contains(item))
            {
                // Cleanup the item
                item.Cleanup();
            }

            // Validation is re-run across all remaining items because cancelling one entry can
            // clear a duplicate or primary conflict reported on another.
            IsAllDetailsValid();
        }

        /// <summary>
        /// Validates the item
        /// </summary>
        /// <param name="item">Item to validate</param>
        protected override Boolean ValidateItem(CrewAirportDetailViewModel item, IDictionary<String, Object> oldValues)
        {
            // Validate the item
            return item != null && item.Validate();
        }

        /// <summary>
        /// Checks if an item can be deleted
        /// </summary>
        protected override bool CanDelete()
        {
            // Check if there is any item that is not cancelled and selected
            return this.Any(detail => !detail.IsCancelled && detail.IsSelected);
        }

        /// <summary>
        /// Deletes the selected item
        /// </summary>
        protected override void ExecuteDelete()
        {
            // Get all selected items
            List<CrewAirportDetailViewModel> selectedItems = this.Where(detail => detail.IsSelected).ToList();

            // Cancel all selected items
            selectedItems.ForEach(item => item.IsCancelled = true);

            // Remove all items
            RemoveRange(selectedItems);

            // Add all items to the removed list
            DeletedRecords.AddRange(selectedItems);

            // Update is all selected
            UpdateIsAllSelectedInternally();

            // Removing items can resolve duplicate airport/type or double-primary errors on the
            // survivors, so every remaining item is validated again.
            IsAllDetailsValid();
        }

        /// <summary>
        /// Resets the entire collection
        /// </summary>
        public override void Reset()
        {
            // Reset the info
            CustomReset();

            // Base reset
            base.Reset();
        }

        /// <summary>
        /// Reset only collection of items
        /// </summary>
        protected override void ResetItems()
        {
            // Reset the info
            CustomReset();

            // Base reset
            base.ResetItems();
        }

        /// <summary>
        /// Updates the specified item
        /// </summary>
        /// <param name="item">Item to update</param>
        protected override void UpdateItem(CrewAirportDetailViewModel item)
        {
            // Update is all selected
            UpdateIsAllSelectedInternally();
        }

        /// <summary>
        /// Raises command changes
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // If command changes is set
            if (_raiseCommandChanges != null)
            {
                // Invoke command changes
                _raiseCommandChanges();
            }

            // The owner's action runs before the base notification, so owner-level commands
            // refresh first; a null action after cleanup is skipped.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Called when the is all selected changes
        /// </summary>
        private void OnIsAllSelectedChanged()
        {
            // For all items that are not cancelled
            this.Where(item => !item.IsCancelled).ToList().
                ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        /// <summary>
        /// Resets the info
        /// </summary>
        private void CustomReset()
        {
            // Detach events from all items
            this.ToList().ForEach(item => DetachEventsFromItem(item));

            // If removed list is set
            if (DeletedRecords != null)
            {
                // Cleanup all items
                DeletedRecords.ForEach(item =>
                {
                    // Deleted items were detached from the collection but still hold the
                    // subscription, so it is removed before the item is cleaned up.
                    DetachEventsFromItem(item);
                    item.Cleanup();
                });

                // Clear all items
                DeletedRecords.Clear();
            }

            // If collection is null
            if (DeletedRecords == null)
            {
                // Create the collection
                DeletedRecords = new List<CrewAirportDetailViewModel>();
            }
        }

        /// <summary>
        /// Creates a new view model item
        /// </summary>
        /// <returns>Created view model item</returns>
        private CrewAirportDetailViewModel CreateVm()
        {
            // A null detail selects the branch that builds a new, unpopulated item.
            return CreateVm(null);
        }

        /// <summary>
        /// Creates a new view model item
        /// </summary>
        /// <returns>Created view model item</returns>
        private CrewAirportDetailViewModel CreateVm(CrewAirportDetail airportDetail)
        {
            // Item to create
            CrewAirportDetailViewModel item = null;

            // If the detail is set
            if (airportDetail != null)
            {
                // Create the item
                item = new CrewAirportDetailViewModel(airportDetail, NavigationContext);
            }
            // If the detail is not set
            else
            {
                // Create a new item
                item = new CrewAirportDetailViewModel(NavigationContext, isPopulated: false) { CrewId = CrewId };

                // Mark the item dirty to ensure it is a new item
                item.SetStartMarkDirty();
            }

            // Subscribe to property changed
            item.PropertyChanged += OnItemPropertyChanged;
            // Only PropertyChanged is removed in DetachEventsFromItem; these other handlers stay
            // attached to the item for its lifetime.
            item.IsSelectedChanged += OnItemIsSelectedChanged;
            item.IsPrimaryValidating += OnItemIsPrimaryValidating;
            item.IsPrimaryChanged += OnItemIsPrimaryChanged;            
            item.AirportIdAndTypeValidating += OnItemAirportIdAndTypeValidating;            

            // Update the airport type desc
            item.AirportTypeDescByIdRequested += OnAirportTypeDescByIdRequested;
            // The description is resolved right after the request handler is hooked; requesting it
            // earlier would have no source to answer it.
            item.UpdateAirportTypeDescInternally();


            // Return the item
            return item;
        }

        /// <summary>
        /// Raises 'IsPrimaryChangedInternally' event indicating the 'IsPrimary' property changed (only for other 'Airport Detail' entries)
        /// </summary>
        /// <param name="selectedItem">Item that triggered the IsPrimary changed event</param>
        private void OnItemIsPrimaryChanged(CrewAirportDetailViewModel selectedItem)
        {
            // Raise the IsPrimaryChangedInternally event
            this.Where(item => !Equals(item, selectedItem)).ToList().
                ForEach(item => item.RaiseIsPrimaryChangedInternally());
        }

        /// <summary>
        /// Gets the airport desc by id
        /// </summary>
        /// <param name="airportTypeId">Airport id to use</param>
        /// <returns>Description of the airport. Empty if not found</returns>
        private String OnAirportTypeDescByIdRequested(String airportTypeId)
        {
            // Returns an empty string when the types are not loaded or the identifier is unknown,
            // so the item never shows a null description.
            return _airportTypes != null && _airportTypes.Any(type => Equals(type.Identifier, airportTypeId)) ? _airportTypes.First(type => Equals(type.Identifier, airportTypeId)).Description : String.Empty;
        }

        /// <summary>
        /// Called when the item's is selected changed
        /// </summary>
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            // Update is all selected
            UpdateIsAllSelectedInternally();
        }

        /// <summary>
        /// Updates the is all selected based on current states
        /// </summary>
        private void UpdateIsAllSelectedInternally()
        {
            // If there are any items which are not cancelled
            _isAllSelected = this.Any(item => !item.IsCancelled) ?
                this.Where(item => !item.IsCancelled).All(item => item.IsSelected) : false;

            // Raise property changed
            RaisePropertyChanged(() => IsAllSelected);
        }

        /// <summary>
        /// Deattaches events associated with an item
        /// </summary>
        /// <param name="item">Item to deattach events from</param>
        private void DetachEventsFromItem(CrewAirportDetailViewModel item)
        {
            // Deattach property changed
            item.PropertyChanged -= OnItemPropertyChanged;            
        }

        /// <summary>
        /// Called when the item's airport id and airport type have to be validated
        /// </summary>
        private bool OnItemAirportIdAndTypeValidating(CrewAirportDetailViewModel selectedItem)
        {
            // Defaults to valid when the item is null or every item is cancelled.
            bool isValid = true;

            // If the item is set and there are any items which are not cancelled
            if (selectedItem != null && this.Any(item => !item.IsCancelled))
            {
                // Check if any other item has the same airport and airport type
                isValid = !this.Any(item => !Equals(item, selectedItem) && !item.IsCancelled 
                && Equals(item.AirportCodeId, selectedItem.AirportCodeId) && 
                item.AirportTypeId == selectedItem.AirportTypeId);
            }

            // An item is invalid only if another non-cancelled item has the same airport code and
            // the same airport type; the same airport under a different type is allowed.
            return isValid;
        }

        /// <summary>
        /// Called when the item's is primary has to be validated
        /// </summary>
        private bool OnItemIsPrimaryValidating(CrewAirportDetailViewModel selectedItem)
        {
            // Items that are not primary always pass; the check applies only when this item claims
            // primary.
            bool isValid = true;

            // If the item is set and there are any items which are not cancelled
            if (selectedItem != null && selectedItem.IsPrimary && this.Any(item => !item.IsCancelled))
            {
                // Check if any other item of the same airport type is primary
                isValid = !this.Any(item => !Equals(item, selectedItem) && !item.IsCancelled
                && item.AirportTypeId == selectedItem.AirportTypeId && item.IsPrimary);
            }

            // For example, two non-cancelled items of one type both marked primary each report
            // invalid until one is cleared.
            return isValid;
        }

        /// <summary>
        /// Called when the item's property has changed
        /// </summary>
        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raise command changes
            RaiseCommandChanges();
        }

        /// <summary>
        /// Get list for final save
        /// </summary>
        public List<Contracts.Custom.Crew.CrewAirportDetail> GetEditedListForFinalSave()
        {
            // (those records exists in database, changed, not cancelled),
            var editedCollectionItems = this.Where(item => item.IsDirty && (!item.IsNew || !item.IsCancelled)).Select(item => item.Entity).ToList();

            // (those records exists in DB and cancelled, does not count new ones)
            // will check only on those records exists in DB and cancelled
            editedCollectionItems.AddRange(DeletedRecords.Where(item => !String.IsNullOrWhiteSpace(item.CapId)).Select(item => item.Entity));

            // New dirty items are included unless cancelled; deleted items are added only when
            // they have a CapId, so entries never stored are dropped instead of sent as deletions.
            return editedCollectionItems;
        }

        /// <summary>
        /// Whether all last entries are valid - before save+
        /// </summary>
        public bool IsAllDetailsValid()
        {
            // An empty collection reports invalid, so saving requires at least one entry.
            bool isOverAllDetailsValid = false;
            // If there are any items in this collection (non-deleted)
            if (this.Any())
            {
                // Start with valid as default
                isOverAllDetailsValid = true;

                // All editable collection items should be in validated form
                // Go thru each results and validate (apply validation text)
                foreach (var item in this.Where(item => !item.IsCancelled))
                {
                    // Validate is called before the && so every item runs validation and shows its
                    // message, even after an earlier item has failed.
                    isOverAllDetailsValid = item.Validate() && isOverAllDetailsValid;
                }
            }            

            // Return if all the details is valid
            return isOverAllDetailsValid;
        }

        /// <summary>
        /// Initializes the airport type persistant
        /// </summary>
        public static async Task InitAirportTypesAsync(IDataService dataService, CancellationToken token)
        {
            // If airport type persistant is empty
            if ((_airportTypesPersistant == null || !_airportTypesPersistant.Any())
                && dataService != null)
            {
                // Reset the info
                _airportTypesPersistant = null;

                // Loads only when the shared list is null or empty, so one successful load is
                // reused by all instances; a cancelled load leaves it null and the next refresh
                // tries again.
                try
                {
                    // Get the airport types and assign to the collection
                    _airportTypesPersistant = await dataService.SSSharedAPI
                        .GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.AirportTypes), token);
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Performs custom on cleanup of the instance
        /// </summary>
        public override void Cleanup()
        {
            // Clear the command changes action
            _raiseCommandChanges = null;

            // If the airport types is set
            if (AirportTypes != null)
            {
                // Clear all items
                AirportTypes.Clear();

                // Set the info to null
                AirportTypes = null;
            }

            // If removed list is set
            if (DeletedRecords != null)
            {
                // Cleanup all items
                DeletedRecords.ForEach(item =>
                {
                    // Deleted items still carry the PropertyChanged handler, so it is removed
                    // before each item is cleaned up and the list is released.
                    DetachEventsFromItem(item);
                    item.Cleanup();
                });

                // Clear all items
                DeletedRecords.Clear();

                // Set the data to null
                DeletedRecords = null;
            }

            // Detach events from all items
            this.ToList().ForEach(item => DetachEventsFromItem(item));

            // Perform cleanup of base
            base.Cleanup();
        }
    }
}
