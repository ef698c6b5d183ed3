#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class VesselStateMappingCollection : BaseEditableCollection<CrewVesselStateMappingDetailsViewModel>
    {
        #region Fields

        private List<VesselStateDetailsResponse> _availableVesselStates;
        private bool _isAllSelected;
        private string _vesselId;
        private List<Lookup> _vesselStateLookUp;

        #endregion

        #region Constructor

        public VesselStateMappingCollection(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion

        #region Event

        public event EventHandler ItemsPropertyChanged;

        #endregion

        #region Properties

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // OnIsAllSelectedChanged runs only when the value actually changes, as reported by
                // Set.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        public List<Lookup> VesselStateLookUp
        {
            get { return _vesselStateLookUp; }
            set
            {
                Set(() => VesselStateLookUp, ref _vesselStateLookUp, value);
            }
        }

        public List<CrewVesselStateMappingDetailsViewModel> DeletedRecords { get; set; }

        #endregion

        #region Refresh Methods

        /// <summary>
        /// Refreshes this instance of CrewVesselStateMappingCollection viewmodel.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ResetItems();
                // Without a vessel id the collection stays empty. SetVesselId must be called
                // before refreshing.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    // Each loaded detail is wrapped through CreateVm, so it gets the same handlers
                    // as a row that is added by hand.
                    var response = await VMService.DataService.CrewingDataserviceAPI.GetVesselStateMappingDetails(_vesselId, token);
                    if (response != null && response.Any())
                    {
                        AddRange(response.Select(detail => CreateVm(detail)));
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected override bool ValidateItem(CrewVesselStateMappingDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        #endregion

        #region Command Execution

        /// <summary>
        /// Checks whether records can be deleted or not.
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // Delete is available only while at least one row is selected, inactive rows included.
            return this.Any(detail => detail.IsSelected);
        }

        /// <summary>
        /// When the method is fired, it will delete the selected record from this instance.
        /// </summary>
        protected override void ExecuteDelete()
        {
            var itemsToDelete = this.Where(detail => detail.IsSelected).ToList();
            // Rows are marked inactive before they move to DeletedRecords, so the saved entity
            // carries the inactive flag.
            itemsToDelete.ForEach(item => item.IsActive = false);
            RemoveRange(itemsToDelete);
            DeletedRecords.AddRange(itemsToDelete);
            // Removing rows can change whether every remaining active row is selected, and whether
            // the dates are still valid.
            UpdateIsAllSelectedInternally();
            IsAllDetailsValid();
        }

        #endregion

        #region Create & Reset Methods

        /// <summary>
        /// Loads the vessel state lookup and then refreshes this instance.
        /// </summary>
        public override async void Refresh()
        {
            // The lookup must be loaded before base.Refresh, because CreateVm asks each row for
            // its state description, and that comes from _availableVesselStates.
            ClearIsDirty();
            var token = GetCurrentCancellationToken();
            await GetCrewVesselStateLookupAsync(token);
            base.Refresh();
        }

        /// <summary>
        /// Implements the process of creating a new entity record.
        /// </summary>
        /// <returns>CrewVesselStateMappingDetailsViewModel</returns>
        public override object Create()
        {
            return CreateVm(null);
        }

        /// <summary>
        /// Resets this instance CrewVesselStateMappingDetailsViewModel's collection.
        /// </summary>
        public override void Reset()
        {
            CustomReset();
            base.Reset();
        }

        /// <summary>
        /// Resets this instance of CrewVesselStateMappingDetailsViewModel's collection.
        /// </summary>
        protected override void ResetItems()
        {
            CustomReset();
            base.ResetItems();
        }

        /// <summary>
        /// When the method is fired, it will cancel the changes applied on this instance. If the changes are applied on existing collection
        /// of CrewVesselStateMappingDetailsViewModel's collection, it will revert back the old properties.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        protected override void Cancel(CrewVesselStateMappingDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // A cancelled item that was never added to the collection is cleaned up. An item
            // already in the collection is kept.
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }

            IsAllDetailsValid();
        }

        /// <summary>
        /// Determines whether all data is valid and does not overlap.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsAllDetailsValid()
        {
            // An empty collection is never valid. Periods that are inactive, or that have no start
            // or end date, are left out of the overlap check.
            bool isValid = this.Any();
            var orderedList = this
                    .Where(x => x.IsActive && x.EffectiveFrom.HasValue && x.EffectiveTo.HasValue)
                    .OrderBy(x => x.EffectiveFrom).ToList();

            for (int i = 1; i < orderedList.Count; i++)
            {
                // Two active periods overlap when the later one starts on or before the day the
                // earlier one ends, compared by date only. For example, 1–10 March followed by one
                // starting 10 March is invalid, while one starting 11 March is valid.
                if (orderedList[i].EffectiveFrom.Value.Date <= orderedList[i - 1].EffectiveTo.Value.Date)
                {
                    isValid = false;
                    break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Determines whether all the records are overlapping or not.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsOverLappingVesselStateMappingDetails()
        {
            var isOverlapping = this.Any(g =>
            {
                var orderedList = this
                    .Where(x => x.IsActive && x.EffectiveFrom.HasValue && x.EffectiveTo.HasValue)
                    .OrderBy(x => x.EffectiveFrom).ToList();
                for (int i = 1; i < orderedList.Count; i++)
                {
                    DateTime? EffectiveFrom = orderedList[i].EffectiveFrom;
                    DateTime? EffectiveTo = orderedList[i - 1].EffectiveTo;

                    if (EffectiveFrom <= EffectiveTo)
                    {
                        return true;
                    }
                }
                return false;
            });
            return isOverlapping;
        }
        /// <summary>
        /// Get all details for making final save call.
        /// </summary>
        /// <returns></returns>
        public List<CrewVesselStateMappingDetails> GetEditedListForFinalSave()
        {
            var editedList = this
                .Where(item => item.IsDirty && (!item.IsNew || item.IsActive))
                .Select(item => item.Entity)
                .ToList();

            // Deleted rows with a mapping id are sent with IsActive false, set in ExecuteDelete.
            // Deleted rows without an id are dropped from the save.
            editedList.AddRange(DeletedRecords
                .Where(item => !String.IsNullOrWhiteSpace(item.VesselStateMappingId))
                .Select(item => item.Entity));
            return editedList;
        }

        #endregion

        #region Helper

        /// <summary>
        /// Resets the CrewVesselStateMappingDetails record.
        /// </summary>
        private void CustomReset()
        {
            // Runs before the base reset, while the items are still present, so their handlers can
            // be detached. DeletedRecords is always a non-null, empty list afterwards, which
            // ExecuteDelete relies on.
            this.ToList().ForEach(item => DetachEventsFromItem(item));
            if (DeletedRecords != null)
            {
                DeletedRecords.ForEach(item =>
                {
                    DetachEventsFromItem(item);
                    item.Cleanup();
                });
                DeletedRecords.Clear();
            }

            // On first use DeletedRecords is still null, so the list is created here.
            if (DeletedRecords == null)
            {
                DeletedRecords = new List<CrewVesselStateMappingDetailsViewModel>();
            }
        }

        /// <summary>
        /// Detaches event associated with the CrewVesselStateMappingDetails.
        /// </summary>
        /// <param name="item"></param>
        private void DetachEventsFromItem(CrewVesselStateMappingDetailsViewModel item)
        {
            item.PropertyChanged -= OnItemPropertyChanged;
            item.PropertyChanged -= OnEntityPropertyChanged;
        }

        /// <summary>
        /// Creates the instance of CrewVesselStateMappingDetailsViewModel.
        /// </summary>
        /// <param name="stateMappingDetail">The CrewVesselStateMappingDetails.</param>
        /// <returns>CrewVesselStateMappingDetailsViewModel</returns>
        private CrewVesselStateMappingDetailsViewModel CreateVm(CrewVesselStateMappingDetails stateMappingDetail)
        {
            CrewVesselStateMappingDetailsViewModel vm = null;
            if (stateMappingDetail != null)
            {
                vm = new CrewVesselStateMappingDetailsViewModel(stateMappingDetail, NavigationContext);
            }
            else
            {
                // A new row gets the current vessel, is active, starts at the current time, and is
                // marked dirty from the start so that it is included in the save.
                vm = new CrewVesselStateMappingDetailsViewModel(NavigationContext, false)
                {
                    VesselId = _vesselId,
                    IsActive = true,
                    EffectiveFrom = DateTime.Now
                };
                vm.SetStartMarkDirty();
            }
            // These handlers are attached here. DetachEventsFromItem removes only the
            // PropertyChanged handlers.
            vm.PropertyChanged += OnItemPropertyChanged;
            vm.PropertyChanged += OnEntityPropertyChanged;
            vm.IsSelectedChanged += OnItemIsSelectedChanged;
            vm.VesselStateValidating += OnVesselStateValidating;
            vm.VesselStateDescByIdRequested += OnVesselStateDescByIdRequested;
            vm.UpdateVesselStateDescInternally();
            return vm;
        }

        /// <summary>
        /// Called when vesselstate description is called by Id.
        /// </summary>
        /// <param name="vesselStateId">The identifier for vesselstate.</param>
        /// <returns></returns>
        private string OnVesselStateDescByIdRequested(string vesselStateId)
        {
            // Returns null when the states are not loaded or the id is unknown. Otherwise it
            // returns the code and name joined by a space, the same text the lookup uses.
            var vesselState = _availableVesselStates != null && _availableVesselStates.Any(type => Object.Equals(type.VesselStateId, vesselStateId))
                                ? _availableVesselStates.First(type => Object.Equals(type.VesselStateId, vesselStateId))
                                : null;
            return vesselState is null ? null : vesselState.VesselStateCode + " " + vesselState.VesselStateName;
        }

        /// <summary>
        /// Called when crew vesselstatevalidating.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <returns>bool</returns>
        private bool OnVesselStateValidating(CrewVesselStateMappingDetailsViewModel selectedItem)
        {
            bool isValid = true;
            // With no item or no start date there is nothing to compare, so the item counts as
            // valid.
            if (selectedItem != null && selectedItem.EffectiveFrom.HasValue)
            {
                DateTime selectedFrom = selectedItem.EffectiveFrom.Value.Date;
                isValid = !this.Any(item =>
                {
                    // Only the selected start date is tested: it is rejected when it falls inside
                    // another active period with both dates set, ends included. An open-ended
                    // item, or one without dates, never blocks it.
                    return item.IsActive && item != selectedItem && item.EffectiveFrom.HasValue && item.EffectiveTo.HasValue
                            && selectedFrom >= item.EffectiveFrom.Value.Date && selectedFrom <= item.EffectiveTo.Value.Date;
                });
            }
            return isValid;
        }

        /// <summary>
        /// Called when [is all selected changed].
        /// </summary>
        private void OnIsAllSelectedChanged()
        {
            // Only active rows follow the header check box. UpdateIsSelectedInternally is used so
            // the rows do not feed the change back through IsSelectedChanged.
            this.Where(item => item.IsActive).ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        /// <summary>
        /// Called when all on items is selected changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }

        /// <summary>
        /// Updates the SelectionChecks using should implements the logic for overall selection check.
        /// </summary>
        private void UpdateIsAllSelectedInternally()
        {
            // With no active rows the header check box is cleared rather than reporting all of
            // nothing as selected. The field is set directly so that OnIsAllSelectedChanged does
            // not push the value back onto the rows.
            _isAllSelected = this.Any(item => item.IsActive) ? this.Where(item => item.IsActive).All(item => item.IsSelected) : false;
            RaisePropertyChanged(() => IsAllSelected);
        }

        #endregion

        #region Events handling

        /// <summary>
        /// Attaches the PropertyChanged on each items.
        /// </summary>
        private void AttachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                // Each call adds one more OnEntityPropertyChanged subscription per current item,
                // so it needs a matching detach to avoid raising ItemsPropertyChanged more than
                // once.
                this.ToList().ForEach(entity => entity.PropertyChanged += OnEntityPropertyChanged);
            }
        }

        /// <summary>
        /// Detaches the PropertyChanged on each items.
        /// </summary>
        private void DetachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnEntityPropertyChanged);
            }
        }

        /// <summary>
        /// When the method is fired, it will call the raiseItemsPropertyChanged method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseItemsPropertyChanged();
        }

        /// <summary>
        /// fires ItemsPropertyChanged event if not null
        /// </summary>
        private void RaiseItemsPropertyChanged()
        {
            ItemsPropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Get all lookup values for vessel state 
        /// </summary>
        private async Task GetCrewVesselStateLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _availableVesselStates = await VMService.DataService.CrewingDataserviceAPI.GetVesselStates(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Runs even after a cancelled or empty load, giving an empty list. Inactive states are
            // left out of the options, but OnVesselStateDescByIdRequested still resolves their
            // descriptions for existing rows.
            VesselStateLookUp = (_availableVesselStates ?? new List<VesselStateDetailsResponse>()).Where(x => x.IsVesselStateActive).Select(x => new Lookup { Identifier = x.VesselStateId, Description = x.VesselStateCode + " " + x.VesselStateName }).ToList();
        }

        /// <summary>
        /// Called when [child property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the vessel identifier.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        public void SetVesselId(string vesselId)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The row handlers and the deleted rows are released before base cleanup.
            // DeletedRecords is left null, so Reset or ResetItems must recreate it before any
            // further delete.
            DetachPropertyChangedOnEachItems();
            if (VesselStateLookUp != null)
            {
                VesselStateLookUp.Clear();
                VesselStateLookUp = null;
            }
            if (DeletedRecords != null)
            {
                DeletedRecords.ForEach(item =>
                {
                    DetachEventsFromItem(item);
                    item.Cleanup();
                });
                DeletedRecords.Clear();
                DeletedRecords = null;
            }
            this.ToList().ForEach(item => DetachEventsFromItem(item));
            base.Cleanup();
        }

        #endregion
    }
}
