/*
 * Maintains an editable list of a user's OWL color code mappings, loading the standard color codes
 * (cached in a static list shared by all instances) and the user's mapped entries on refresh.
 * Every row view model is built through CreateVm, which wires the row's property, selection,
 * uniqueness-check and description-lookup events back to this collection. Selection flows both
 * ways: setting IsAllSelected pushes the value to non-cancelled rows, and a row's selection change
 * recomputes it. Deleting marks selected rows cancelled and moves them into DeletedRecords.
 * GetEditedListForFinalSave merges dirty live rows with deleted rows that already have a CcmId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class UserOWLColorMappingEditableCollectionViewModel :
        BaseEditableCollection<UserMappedOWLColorCodeDetailsResponseViewModel>
    {
        #region Constructor
        /// <summary>
        /// Static, so one list is shared across all instances; InitStandardColorCodeDetailsAsync
        /// fills it and RefreshItems copies it into each instance.
        /// </summary>
        public static List<CrewStatusColorDetail> _standardColorCodeDetailsPersistant;

        public UserOWLColorMappingEditableCollectionViewModel(Action raiseCommandChanges, INavigationContext context) :
            base(context)
        {
            // Called from RaiseCommandChanges before the base notification; Cleanup sets it to
            // null.
            _raiseCommandChanges = raiseCommandChanges;   
        }

        public static async Task InitStandardColorCodeDetailsAsync(IDataService dataService, CancellationToken token)
        {
            try
            {
                // Fetches only when the cache is null or empty and a service is given, so after
                // one non-empty result later calls do nothing, while an empty result is fetched
                // again next time.
                if ((_standardColorCodeDetailsPersistant == null || !_standardColorCodeDetailsPersistant.Any()) && dataService != null)
                {
                    // Cleared before the await, so a cancelled fetch leaves the cache null and a
                    // later call retries.
                    _standardColorCodeDetailsPersistant = null;
                    // Requests the single color code category named by _owlCrewColorCode.
                    _standardColorCodeDetailsPersistant = await dataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string>() { _owlCrewColorCode }, token);
                    return;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Private Members
        private const string _owlCrewColorCode = "OWLCrewColorCode";
        #endregion
        #region Private
        private UserMappedOWLColorCodeDetailsResponseViewModel CreateVm()
        {
            return CreateVm(null);
        }

        /// <summary>
        /// A null detail yields a new blank row from the two-argument constructor; otherwise the
        /// row wraps the existing entity. Both kinds get the same handlers.
        /// </summary>
        private  UserMappedOWLColorCodeDetailsResponseViewModel CreateVm(UserMappedOWLColorCodeDetailsResponse mappedColorCodeDetail)
        {
            UserMappedOWLColorCodeDetailsResponseViewModel vm = null;
            if (mappedColorCodeDetail != null)
            {
                vm = new UserMappedOWLColorCodeDetailsResponseViewModel(mappedColorCodeDetail, NavigationContext);
            }
            else
            {
                vm = new UserMappedOWLColorCodeDetailsResponseViewModel(NavigationContext, false);
            }

            vm.PropertyChanged += OnItemPropertyChanged;
            vm.IsSelectedChanged += OnItemIsSelectedChanged;
            vm.StandardColorCodeValidValidating += OnStandardColorCodeValidValidating;
            vm.StandardColorCodeDescByIdRequested += OnStandardColorDescByIdRequested;

            vm.SetStartMarkDirty();   
            return vm;
        }

        private string OnStandardColorDescByIdRequested(string cccId)
        {
            // Reads the instance copy, not the static cache; returns an empty string when the list
            // is null or no ColorCodeId matches, and the first match when several do.
            return (_standardColorCodeDetails != null && _standardColorCodeDetails.Any(type => Equals(type.ColorCodeId, cccId))) ? _standardColorCodeDetails.First(type => Equals(type.ColorCodeId, cccId)).ColorCodeDescription : string.Empty;
        }

        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }

        private void UpdateIsAllSelectedInternally()
        {
            // False when there are no non-cancelled rows, so an empty list never shows all
            // selected. The field is set directly, not through the setter, so
            // OnIsAllSelectedChanged does not push the value back to the rows.
            _isAllSelected = this.Any(item => !item.IsCancelled.GetValueOrDefault()) && this.Where(item => !item.IsCancelled.GetValueOrDefault()).All(item => item.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnIsAllSelectedChanged()
        {
            // Cancelled rows keep their own selection state.
            this.Where(item => !item.IsCancelled.GetValueOrDefault()).ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        /// <summary>
        /// Detaches live rows, cleans up and clears deleted rows, and guarantees DeletedRecords is
        /// a non-null empty list for ExecuteDelete and GetEditedListForFinalSave.
        /// </summary>
        private void CustomReset()
        {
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
            if (DeletedRecords == null)
            {
                DeletedRecords = new List<UserMappedOWLColorCodeDetailsResponseViewModel>();
            }
        }

        private void DetachEventsFromItem(UserMappedOWLColorCodeDetailsResponseViewModel item)
        {
            item.PropertyChanged -= OnItemPropertyChanged;
        }

        private bool OnStandardColorCodeValidValidating(UserMappedOWLColorCodeDetailsResponseViewModel selectedItem)
        {
            bool returnValue = true;
            if (selectedItem != null && this.Any(item => !item.IsCancelled.GetValueOrDefault()))
            {
                // Invalid when any other non-cancelled row has the same SelectedStandardColorCode
                // by string form; for example, with rows A and B both on the same code, validating
                // A returns false.
                returnValue = !this.Any(item => !Equals(item, selectedItem) && !item.IsCancelled.GetValueOrDefault() && string.Equals(item.SelectedStandardColorCode.ToString(), selectedItem.SelectedStandardColorCode.ToString()));
            }
            return returnValue;
        }

        public bool IsAllDetailsValid()
        {
            // An empty collection counts as invalid.
            var returnValue = this.Any();
            if (returnValue)
            {
                foreach (var item in this.Where(item => !item.IsCancelled.GetValueOrDefault()))
                {
                    // Validate comes before && so every non-cancelled row is validated even after
                    // an earlier one fails.
                    returnValue = item.Validate() && returnValue;
                }
            }
                
            return returnValue;
        }
        #endregion

        #region Public
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Set reports true only on an actual change, so rows are updated only then.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        public List<CrewStatusColorDetail> StandardColorCodeDetails
        {
            get { return _standardColorCodeDetails; }
            set
            {
                Set(() => StandardColorCodeDetails, ref _standardColorCodeDetails, value);
            }
        }

        public List<UserMappedOWLColorCodeDetailsResponse> GetEditedListForFinalSave()
        {
            // Cancelled new rows are dropped, since they never existed on the server; other dirty
            // rows are kept.
            var returnValue = this.Where(item => item.IsDirty && !(item.IsNew && item.IsCancelled.GetValueOrDefault())).Select(item => item.Entity).ToList();
            // Deleted rows without a CcmId were never saved, so only those with one are sent.
            returnValue.AddRange(DeletedRecords.Where(item => !string.IsNullOrWhiteSpace(item.CcmId)).Select(item => item.Entity));
            return returnValue;
        }

        public List<UserMappedOWLColorCodeDetailsResponseViewModel> DeletedRecords { get; set; }
        #endregion

        #region Overrides
        public override async Task RefreshItems(CancellationToken token)
        {
            // Paired with RemoveIsBusy in finally so the busy count is released on cancellation or
            // error.
            AddIsBusy();
            try
            {
                // Clears rows and deleted records before reloading, so a refresh discards pending
                // edits.
                ResetItems();
                await InitStandardColorCodeDetailsAsync(VMService.DataService, token);

                // Copied with ToList so Cleanup's Clear on this instance's list does not empty the
                // shared static cache.
                StandardColorCodeDetails =_standardColorCodeDetailsPersistant == null ? null :_standardColorCodeDetailsPersistant.ToList();

                var response = await VMService.DataService.SSCrewingAPI.GetUserMappedOWLColorCodeDetails(token);
                if (response != null && response.Any())
                {
                    // Rows are created after StandardColorCodeDetails is set, so their description
                    // lookups see the loaded codes.
                    AddRange(response.Select(detail => CreateVm(detail)));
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

        public override object Create()
        {
            return CreateVm();
        }

        protected override bool CanDelete()
        {
            // Enabled only when at least one non-cancelled row is selected.
            return this.Any(detail => !detail.IsCancelled.GetValueOrDefault() && detail.IsSelected);
        }

        protected override void ExecuteDelete()
        {
            // Selected rows are marked cancelled, removed from the live list and kept in
            // DeletedRecords so the save can send them.
            var remove = this.Where(detail => detail.IsSelected).ToList();
            remove.ForEach(item => item.IsCancelled = true);
            RemoveRange(remove);
            DeletedRecords.AddRange(remove);
            UpdateIsAllSelectedInternally();
            IsAllDetailsValid();
        }

        protected override bool ValidateItem(UserMappedOWLColorCodeDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        protected override void Cancel(UserMappedOWLColorCodeDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Cleans up only a row that is not in the collection, such as a new row whose edit was
            // cancelled.
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
            IsAllDetailsValid();
        }

        public override void Reset()
        {
            // Runs before the base reset so handlers are detached while the rows are still in the
            // collection.
            CustomReset();
            base.Reset();
        }

        protected override void ResetItems()
        {
            CustomReset();
            base.ResetItems();
        }

        protected override void UpdateItem(UserMappedOWLColorCodeDetailsResponseViewModel item)
        {
            // Recomputes the select-all state after a row is committed.
            UpdateIsAllSelectedInternally();  
        }

        protected override void RaiseCommandChanges()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the callback, clears this instance's standard list, cleans up deleted rows and
        /// detaches live rows before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            if (StandardColorCodeDetails != null)
            {
                StandardColorCodeDetails.Clear();
                StandardColorCodeDetails = null;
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

        #region Private Members
        private bool _isAllSelected;
        private List<CrewStatusColorDetail> _standardColorCodeDetails;
        public Action _raiseCommandChanges;
        #endregion
    }
}
