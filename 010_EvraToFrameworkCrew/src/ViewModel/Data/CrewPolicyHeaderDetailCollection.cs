/*
 * Keeps two linked lists of crew policy view models for one vessel. A root instance holds the
 * policies available to map, and a child instance, reached through MappedPolicies and built with
 * the root as its parent, holds the policies currently mapped. SetMappDetailsAsync loads the
 * stored vessel mapping rows, then fills the child and the root in parallel, with the available
 * search leaving out SfpIds that are already mapped. Selected items move between the lists through
 * the add and remove commands or by drag and drop; each move clones the entity into a new view
 * model and marks the root dirty. Selection changes in the child flow back to the root so its
 * command states refresh, and GetFinalListOfPolicyMapping turns the gap between stored and current
 * mappings into rows to save.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class CrewPolicyHeaderDetailCollection : SpecialisedObservableCollection<CrewPolicyHeaderDetailViewModel>, IDropTarget
    {
        #region Public Events

        /// <summary>
        /// Invoked after selection changes or list moves so an owner can react; on the mapped
        /// child, both this and OnSelectionChanged point at the root's RaiseExternalChanges.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Invoked at the end of RaiseOnSelectionChanged, after group and select-all state have
        /// been updated.
        /// </summary>
        public Action OnSelectionChanged;

        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// Mapping rows as last loaded for VesselId. It is null before loading or after a cancelled
        /// load, and it is the baseline that GetFinalListOfPolicyMapping compares against.
        /// </summary>
        private List<CrewPolicyHeaderVesselMapping> _mappDetailsFromDb;

        /// <summary>
        /// Set only on the mapped child, where it points back at the root; a non-null value is what
        /// marks this instance and its items as mapped.
        /// </summary>
        private readonly CrewPolicyHeaderDetailCollection _parent;

        /// <summary>
        /// Child list owned by the root; it stays null on the child itself.
        /// </summary>
        private CrewPolicyHeaderDetailCollection _mappedPolicies;

        private RelayCommand _searchCommand;

        private RelayCommand _clearCommand;

        private RelayCommand _addPoliciesCommand;

        private RelayCommand _removePoliciesCommand;

        private int? _sfcType;

        private string _searchText;

        private bool _isSelectAll;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Root constructor; VesselId is set only here, so a child has none.
        /// </summary>
        public CrewPolicyHeaderDetailCollection(
            string vesselId,
            INavigationContext context) : this(context)
        {
            this.VesselId = vesselId;
        }

        /// <summary>
        /// Child constructor, used by SetMappedPoliciesAsync to build MappedPolicies.
        /// </summary>
        public CrewPolicyHeaderDetailCollection(
            CrewPolicyHeaderDetailCollection parent,
            INavigationContext context) : this(context)
        {
            this._parent = parent;
        }

        public CrewPolicyHeaderDetailCollection(INavigationContext context) : base(context)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public CrewPolicyHeaderDetailCollection MappedPolicies
        {
            get
            {
                return this._mappedPolicies;
            }
            set
            {
                this.Set(() => this.MappedPolicies, ref this._mappedPolicies, value);
            }
        }

        public int? SfcType
        {
            get
            {
                return this._sfcType;
            }
            set
            {
                // Changing the type starts a new available search; UpdateSfcTypeInternally sets
                // the type without searching.
                if (Set(() => this.SfcType, ref this._sfcType, value))
                {
                    SetAvailablePolicies();
                }
            }
        }

        /// <summary>
        /// Setting the text does not search; the filter takes effect when SearchCommand,
        /// ClearCommand or an SfcType change reruns SetAvailablePolicies.
        /// </summary>
        public string SearchText
        {
            get
            {
                return this._searchText;
            }
            set
            {
                this.Set(() => this.SearchText, ref this._searchText, value);
            }
        }

        public bool IsSelectAll
        {
            get
            {
                return this._isSelectAll;
            }
            set
            {
                // Only a changed value pushes the new state into every item.
                if (this.Set(() => this.IsSelectAll, ref this._isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ?? (this._searchCommand = new RelayCommand(this.SetAvailablePolicies));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return this._clearCommand ?? (this._clearCommand = new RelayCommand(this.SetAvailablePolicies));
            }
        }

        /// <summary>
        /// Lives on the root and moves the root's selected items into MappedPolicies; it is enabled
        /// while any root item is header-selected.
        /// </summary>
        public RelayCommand AddPoliciesCommand
        {
            get
            {
                return this._addPoliciesCommand ?? (this._addPoliciesCommand = new RelayCommand(this.AddPolicies, this.CanAddPolicies));
            }
        }

        /// <summary>
        /// Also lives on the root but depends on the child's selection, which is why the child's
        /// callbacks route to the root's RaiseExternalChanges to refresh CanExecute.
        /// </summary>
        public RelayCommand RemovePoliciesCommand
        {
            get
            {
                return this._removePoliciesCommand ?? (this._removePoliciesCommand = new RelayCommand(this.RemovePolicies, this.CanRemovePolicies));
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override void Reset()
        {
            base.Reset();
        }

        /// <summary>
        /// Dirty state is cleared first because this reloads from the store. The mapping rows must
        /// finish loading before the two parallel loads start, since both read _mappDetailsFromDb.
        /// </summary>
        public async Task SetMappDetailsAsync(
            CancellationToken token)
        {
            this.ClearIsDirty();

            await this.SetCrewPolicyHeaderVesselMappingDetailsAsync(token);

            await Task.WhenAll(this.SetMappedPoliciesAsync(token),
                this.SetAvailablePoliciesAsync(token));
        }

        #endregion Public Methods

        #region Private Methods

        #region Data Service Methods

        private async Task SetCrewPolicyHeaderVesselMappingDetailsAsync(
         CancellationToken token)
        {
            // Cleared before the call so that a cancelled load leaves null, which the later steps
            // treat as no mappings, instead of rows from an earlier load.
            this._mappDetailsFromDb = null;
            this.AddIsBusy();
            try
            {
                this._mappDetailsFromDb = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPolicyHeaderVesselMappingDetails(this.VesselId, token);
            }
            catch (OperationCanceledException)
            {
                // no action needed
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task SetMappedPoliciesAsync(CancellationToken token)
        {
            // The child is built once with callbacks into this root; later loads reset it in
            // place, so MappedPolicies keeps the same instance.
            if (this.MappedPolicies == null)
            {
                this.MappedPolicies = new CrewPolicyHeaderDetailCollection(this, this.NavigationContext)
                {
                    ExternalChanges = this.RaiseExternalChanges,
                    OnSelectionChanged = this.RaiseExternalChanges,
                };
            }
            else
            {
                this.MappedPolicies.Reset();
            }

            if (this._mappDetailsFromDb != null && this._mappDetailsFromDb.Any())
            {
                // Mapped policies are fetched by their SfpIds only; with no stored mappings the
                // child stays empty and no search is made.
                var request = new CrewPolicySearchRequest
                {
                    SfpIds = this._mappDetailsFromDb.Select(map => map.SfpId).ToList(),
                };

                var response = new List<CrewPolicyHeaderDetail>();

                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.CrewingDataserviceAPI.SearchCrewPolicies(request, token);
                }
                catch (OperationCanceledException)
                {
                    // no action needed
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Checked again after the await because Cleanup can set MappedPolicies to null
                // while the search runs.
                if (this.MappedPolicies != null)
                {
                    this.MappedPolicies.AddPolicies(response);
                }
            }
        }

        private void SetAvailablePolicies()
        {
            // Cancels any search still running, so an older response cannot be added after a newer
            // one; the returned task is not awaited.
            this.ReleaseCurrentCancelationToken();
            var searchToken = this.CreateCurrentCancelationToken();

            // Passing true makes the exclusion use the current MappedPolicies rather than the
            // stored rows, so unsaved adds and removes are respected.
            var awaitable = this.SetAvailablePoliciesAsync(searchToken, true);
        }

        private async Task SetAvailablePoliciesAsync(
            CancellationToken token, bool refereLocalMappingDetails = false)
        {
            // The list is reset before searching, so each search replaces the earlier results.
            this.Reset();
            var request = new CrewPolicySearchRequest
            {
                SfcType = this.SfcType,
                SearchText = this.SearchText,
            };

            // Stays empty on cancellation, so a cancelled search adds nothing.
            var response = new List<CrewPolicyHeaderDetail>();

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.CrewingDataserviceAPI.SearchCrewPolicies(request, token);
            }
            catch (OperationCanceledException)
            {
                // no action needed
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // On the initial load the mapped child is filled in parallel and may still be empty,
            // so the stored mapping rows decide what to exclude; for example, stored SfpIds {A, B}
            // with search results {A, C} leave only C available.
            if (!refereLocalMappingDetails)
            {
                if (this._mappDetailsFromDb != null &&
                this._mappDetailsFromDb.Any() &&
                response != null &&
                response.Any())
                {
                    var mappSfpIds = this._mappDetailsFromDb.Select(map => map.SfpId).ToList();

                    response = response.Where(policy => !mappSfpIds.Contains(policy.SfpId)).ToList();
                }
            }
            else
            {
                if (this.MappedPolicies != null &&
               this.MappedPolicies.Any() &&
               response != null &&
               response.Any())
                {
                    var mappSfpIds = this.MappedPolicies.Select(map => map.SfpId).ToList();

                    response = response.Where(policy => !mappSfpIds.Contains(policy.SfpId)).ToList();
                }
            }

            this.AddPolicies(response);
            this.UpdateSelectAll();
        }

        #endregion Data Service

        #region Collection Updation

        public void AddPolicies(List<CrewPolicyHeaderDetail> policies)
        {
            if (policies != null && policies.Any())
            {
                // Sorts by Category, then puts inactive policies first within each category,
                // because descending order on !IsPolicyActive places true before false.
                policies = policies.OrderBy(x => x.Category).ThenByDescending(x => !x.IsPolicyActive).ToList();

                this.AddRange(policies.Select(policy => this.CreateVm(policy)).ToList());
            }
        }

        private CrewPolicyHeaderDetailViewModel CreateVm(CrewPolicyHeaderDetail policy)
        {
            // IsMapped records which list owns the view model; CanDrop relies on it to accept only
            // items from the other list.
            return new CrewPolicyHeaderDetailViewModel(policy, this.NavigationContext)
            {
                IsMapped = this._parent != null,
                OnGroupSelectionChanged = this.UpdateGroupHeaderSelection,
                OnSelectionChanged = this.RaiseOnSelectionChanged,
            };
        }

        private void RaiseOnSelectionChanged(string sfcId)
        {
            // The group header is the first item with this SfcId, and it is group-selected only
            // while every item in that group is header-selected.
            var policy = this.FirstOrDefault(x => x.SfcId == sfcId);
            if (policy != null)
            {
                policy.UpdateIsGroupSelectedInternally(this.Where(x => x.SfcId == sfcId)
                    .All(x => x.IsHeaderSelected));
            }

            this.UpdateSelectAll();
            this.RaiseCommandChanges();

            this.OnSelectionChanged?.Invoke();
        }

        private void UpdateGroupHeaderSelection(
            string sfcId,
            bool value)
        {
            // Selecting a group header applies the value to every item that shares its SfcId,
            // through the internal setters.
            this.Where(x => x.SfcId == sfcId).ToList().ForEach(x => x.UpdateIsHeaderSelectedInternally(value));

            this.UpdateSelectAll();
            this.RaiseExternalChanges();
        }

        public void UpdateSelectAll()
        {
            // Writes the backing field directly so OnIsSelectAllChanged does not run and overwrite
            // item selections; an empty list reads as not all selected.
            this._isSelectAll = this.Any() ? this.All(x => x.IsHeaderSelected) : false;
            this.RaisePropertyChanged(() => this.IsSelectAll);
        }

        private void OnIsSelectAllChanged()
        {
            if (this != null && this.Any())
            {
                // Group selection is set on the first item of each SfcId group, the same header
                // item that RaiseOnSelectionChanged uses, and then every item's header selection
                // follows.
                this.GroupBy(policy => policy.SfcId)
                    .SelectMany(policyGroup => new List<CrewPolicyHeaderDetailViewModel>() { policyGroup.First() })
                    .ToList()
                    .ForEach(item => item.UpdateIsGroupSelectedInternally(this._isSelectAll));

                this.ToList().ForEach(policy => policy.UpdateIsHeaderSelectedInternally(this._isSelectAll));
            }

            this.RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            this.RaiseCommandChanges();
            this.ExternalChanges?.Invoke();
        }

        private void RaiseCommandChanges()
        {
            // Commands are created lazily, so only those already requested are notified.
            if (this._addPoliciesCommand != null)
            {
                this._addPoliciesCommand.RaiseCanExecuteChanged();
            }

            if (this._removePoliciesCommand != null)
            {
                this._removePoliciesCommand.RaiseCanExecuteChanged();
            }
        }

        public List<CrewPolicyHeaderVesselMapping> GetFinalListOfPolicyMapping()
        {
            // Diffs stored mappings against current ones. For example, stored {A, B} and mapped
            // {B, C} give deleted {A}, unmodified {B} and new {C}, so the result is a cancelled
            // clone of A plus a new row for C with this VesselId, and B is left out.
            this._mappDetailsFromDb = this._mappDetailsFromDb ?? new List<CrewPolicyHeaderVesselMapping>();
            var currentSpfIds = (this.MappedPolicies != null && this.MappedPolicies.Any()) ? this.MappedPolicies.Select(map => map.SfpId).ToList() : new List<string>();
            var deletedSpfIds = this._mappDetailsFromDb.Where(map => !currentSpfIds.Contains(map.SfpId)).Select(map => map.SfpId).ToList();
            var unmodifiedSpfIds = this._mappDetailsFromDb.Where(map => !deletedSpfIds.Contains(map.SfpId)).Select(map => map.SfpId).ToList();
            var newlyMappedSfbIds = currentSpfIds.Where(x => !deletedSpfIds.Contains(x) && !unmodifiedSpfIds.Contains(x)).ToList();

            // Clones are flagged as cancelled, so the stored baseline rows stay unchanged.
            var deletedMappings = this._mappDetailsFromDb.Where(x => deletedSpfIds.Contains(x.SfpId)).Select(x => x.GetClone()).ToList();
            deletedMappings.ForEach(x => x.IsCancelled = true);

            if (newlyMappedSfbIds != null && newlyMappedSfbIds.Any())
            {
                deletedMappings.AddRange(
                    newlyMappedSfbIds.Select(id =>
                    new CrewPolicyHeaderVesselMapping
                    {
                        IsCancelled = false,
                        SfpId = id,
                        VesId = this.VesselId,
                    })
                    .ToList());
            }

            return deletedMappings;
        }

        private bool CanRemovePolicies()
        {
            return this._mappedPolicies != null && this._mappedPolicies.Any(policy => policy.IsHeaderSelected);
        }

        private void RemovePolicies()
        {
            if (this.CanRemovePolicies())
            {
                // Runs on the root: selected items leave the mapped child and come back here as
                // new view models built from cloned entities, and the old view models are then
                // cleaned up.
                var policies = this._mappedPolicies.Where(policy => policy.IsHeaderSelected).ToList();

                if (policies != null && policies.Any())
                {
                    foreach (var policy in policies)
                    {
                        this._mappedPolicies.Remove(policy);
                    }
                    // Cloning gives the returned items new view models wired to this list's
                    // callbacks, with IsMapped false.
                    this.AddPolicies(policies.Select(x => x.Entity.GetClone()).ToList());

                    this.AddIsDirty();
                    this._mappedPolicies.UpdateSelectAll();

                    this.UpdateSelectAll();
                    policies.ForEach(x => x.Cleanup());
                    this.RaiseExternalChanges();
                }
            }
        }

        private bool CanAddPolicies()
        {
            return this.Any(policy => policy.IsHeaderSelected);
        }

        private void AddPolicies()
        {
            // Selected root items move into the mapped child; the dirty flag is set on this root
            // even when MappedPolicies is null.
            var policies = this.Where(policy => policy.IsHeaderSelected).ToList();

            if (policies != null && policies.Any())
            {
                foreach (var policy in policies)
                {
                    this.Remove(policy);
                }

                this.AddIsDirty();
                if (this._mappedPolicies != null)
                {
                    this._mappedPolicies.AddPolicies(policies.Select(x => x.Entity.GetClone()).ToList());
                    this._mappedPolicies.UpdateSelectAll();
                }

                this.UpdateSelectAll();
                policies.ForEach(x => x.Cleanup());
                this.RaiseExternalChanges();
            }
        }

        #endregion Collection Updation

        #region DragAndDropMethods

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // The mapped child accepts only unmapped items and the root accepts only mapped ones,
            // so a drop always comes from the other list; a null payload is refused.
            var isMapped = this._parent != null;
            return data != null &&
                (isMapped ? !data.Cast<CrewPolicyHeaderDetailViewModel>().Any(policy => policy.IsMapped) :
                !data.Cast<CrewPolicyHeaderDetailViewModel>().Any(policy => !policy.IsMapped));
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            var policies = data.Cast<CrewPolicyHeaderDetailViewModel>().ToList();

            if (policies != null && policies.Any())
            {
                // The source is the other side: the root when dropping onto the child, and the
                // child when dropping onto the root.
                var parentCollection = this._parent ?? this._mappedPolicies;
                foreach (var policy in policies)
                {
                    parentCollection.Remove(policy);
                }

                this.AddPolicies(policies.Select(x => x.Entity.GetClone()).ToList());

                this.UpdateSelectAll();

                // Dirty state is always recorded on the root, whichever list receives the drop.
                if (this._parent != null)
                {
                    this._parent.AddIsDirty();
                }
                else
                {
                    this.AddIsDirty();
                }
                policies.ForEach(x => x.Cleanup());
                this.RaiseExternalChanges();
            }
        }

        #endregion DragAndDropMethods

        #region UI Control Methods

        /// <summary>
        /// Updates the type and raises its change notification without starting the search that the
        /// SfcType setter runs.
        /// </summary>
        public void UpdateSfcTypeInternally(int? sfcType)
        {
            this._sfcType = sfcType;
            this.RaisePropertyChanged(() => this.SfcType);
        }

        #endregion UI Control Methods

        #endregion Private Methods

        #region Vessel Members

        public string VesselId { get; set; }

        #endregion Vessel Members

        #region Override Methods

        /// <summary>
        /// Each handler is removed before the delegates are set to null, and the mapped child is
        /// cleaned up recursively before it is released.
        /// </summary>
        public override void Cleanup()
        {
            if (this.ExternalChanges != null)
            {
                foreach (Action handler in this.ExternalChanges.GetInvocationList())
                {
                    this.ExternalChanges -= handler;
                }
                this.ExternalChanges = null;
            }

            if (this.OnSelectionChanged != null)
            {
                foreach (Action handler in this.OnSelectionChanged.GetInvocationList())
                {
                    this.OnSelectionChanged -= handler;
                }
                this.OnSelectionChanged = null;
            }

            if (this.MappedPolicies != null)
            {
                this.MappedPolicies.Cleanup();
                this.MappedPolicies = null;
            }

            if (this._mappDetailsFromDb != null)
            {
                this._mappDetailsFromDb.Clear();
                this._mappDetailsFromDb = null;
            }

            this._clearCommand = null;
            this._searchCommand = null;

            base.Cleanup();
        }

        #endregion Override Methods
    }
}
