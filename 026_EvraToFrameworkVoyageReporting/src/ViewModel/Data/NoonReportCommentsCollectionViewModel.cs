/*
 * Holds the editable noon-report comment rows for one vessel, position and passage, and keeps a
 * cache of reason lookups for each comment category. Rows come from InitializeCollection for
 * stored comments or from Create for new ones, and each path connects every row to the same
 * duplicate-reason check, category-change handler and property-change forwarding. When a row's
 * category changes, the cached reasons are assigned at once; otherwise a fetch runs under a fresh
 * cancellation token, stores its result and then assigns it. InitialiseLookupsCacheAsync can fill
 * the cache for many categories at once, and InitialiseLookupsForItems then assigns reasons to
 * existing rows; it only reads the cache, so it must run after the fill. Deleting flags a row
 * IsDeleted and leaves it in the collection, so the count and the save filter both skip deleted
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class NoonReportCommentsCollectionViewModel : BaseEditableCollection<NoonReportCommentViewModel>
    {

        #region Private fields
        /// <summary>
        /// Create copies these ids onto every new row.
        /// </summary>
        private string _vesId;
        private string _posId;
        private string _spaId;
        /// <summary>
        /// Backing field for ActualItemsCount, which is the number of rows not flagged IsDeleted.
        /// </summary>
        private int _actualItemsCount;
        #endregion
        #region NotifyPropertyChanged

        /// <summary>
        /// Raised with null event args whenever any connected row raises PropertyChanged, so
        /// listeners learn only that something in the collection changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }
        /// <summary>
        /// Category id to reason list. A fetch that was cancelled stores no entry, so its category
        /// is fetched again when next needed.
        /// </summary>
        private Dictionary<string, List<Lookup>> _reasonsByCommentCategoryId = new Dictionary<string, List<Lookup>>();
        public NoonReportCommentsCollectionViewModel(string vesId, string posId, string spaId, INavigationContext context)
            : base(context)
        {
            _vesId = vesId;
            _posId = posId;
            _spaId = spaId;
        }

        /// <summary>
        /// Nothing is reloaded here; rows come only from InitializeCollection and Create.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// A null row passes validation, and so does a row in the Others category; all other rows
        /// run their own Validate.
        /// </summary>
        protected override bool ValidateItem(NoonReportCommentViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && item.PlkIdCommentCategory != EnumsHelper.GetKeyValue(NoonCommentCategory.Others))
                return item.Validate();
            else return true;
        }

        public override object Create()
        {
            NoonReportCommentViewModel entity = new NoonReportCommentViewModel(NavigationContext, isCollectionItem: false);
            entity.VesId = _vesId;
            entity.PosId = _posId;
            entity.SpaId = _spaId;
            entity.SetStartMarkDirty();
            // Each row checks for duplicate reasons against its sibling rows in this collection.
            entity.IsDuplicateReason = IsDuplicateReason;
            // A category change starts the reason lookup, and row property changes are passed on
            // through this collection's PropertyChanged; InitializeCollection connects the same
            // handlers.
            entity.PlkIdCommentCategoryChanged += OnPlkIdCommentCategoryChanged;
            entity.PropertyChanged += OnPropertyChanged;
            return entity;
        }

        /// <summary>
        /// Cancelling an edit calls Cleanup on the row and does not remove it from the collection.
        /// </summary>
        protected override void Cancel(NoonReportCommentViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// The count is recomputed after a committed edit, because a committed new row raises the
        /// number of rows that are not deleted.
        /// </summary>
        protected override void UpdateItem(NoonReportCommentViewModel item)
        {
            UpdateActualItemsCount();
        }

        /// <summary>
        /// Does nothing without a selection; otherwise the row is flagged rather than removed, so
        /// GetCollectionToSave can still send it if it has a PncId.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = null;
                UpdateActualItemsCount();
            }
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to delete selected comment?";
        }

        /// <summary>
        /// Compares against non-deleted rows other than the given one. Example: rows A, B (deleted)
        /// and C all have NcrId "r1"; checking A gives true because of C, and if C were also
        /// deleted the result would be false.
        /// </summary>
        private bool IsDuplicateReason(NoonReportCommentViewModel selectedItem)
        {
            return this.Where(obj => !obj.IsDeleted && !obj.Equals(selectedItem)).Any(obj => obj.NcrId == selectedItem.NcrId);
        }

        private void UpdateActualItemsCount()
        {
            ActualItemsCount = this.Count(obj => !obj.IsDeleted);
        }

        /// <summary>
        /// The list must not be null. Rows get no reasons here; call InitialiseLookupsForItems once
        /// the cache is filled.
        /// </summary>
        public void InitializeCollection(List<NoonReportComment> comments)
        {
            foreach (var c in comments)
            {
                NoonReportCommentViewModel entity = new NoonReportCommentViewModel(c, NavigationContext);
                entity.IsDuplicateReason = IsDuplicateReason;
                entity.PlkIdCommentCategoryChanged += OnPlkIdCommentCategoryChanged;
                entity.PropertyChanged += OnPropertyChanged;
                Add(entity);
            }

            UpdateActualItemsCount();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, null);
            }
        }

        /// <summary>
        /// The returned task is never awaited, so the fetch runs in the background and the callback
        /// sets the row's reasons when it completes.
        /// </summary>
        private void OnPlkIdCommentCategoryChanged(object sender, EventArgs e)
        {

            NoonReportCommentViewModel itemSelected = sender as NoonReportCommentViewModel;
            var itemsCollection = GetNoonCommentCategoryReasonsAsync(itemSelected.PlkIdCommentCategory, itemSelected, OnNoonCommentCategoryReasonsFetch);
        }

        /// <summary>
        /// Assigns the cached list only when one exists, so after a cancelled fetch, or after
        /// Cleanup has nulled the cache, the row keeps its current Reasons.
        /// </summary>
        private void OnNoonCommentCategoryReasonsFetch(string commentCategoryId, NoonReportCommentViewModel selectedItem)
        {
            if (_reasonsByCommentCategoryId != null && _reasonsByCommentCategoryId.ContainsKey(commentCategoryId))
            {
                selectedItem.Reasons = _reasonsByCommentCategoryId[commentCategoryId];
            }
        }

        /// <summary>
        /// A blank category or a null callback does nothing. On a cache hit the callback runs at
        /// once; on a miss the callback runs after the fetch, even a cancelled one, and then finds
        /// no entry.
        /// </summary>
        private async Task GetNoonCommentCategoryReasonsAsync(string commentCategoryId, NoonReportCommentViewModel selectedItem, Action<string, NoonReportCommentViewModel> onCompleted)
        {
            
            if (!string.IsNullOrWhiteSpace(commentCategoryId) && _reasonsByCommentCategoryId != null && _reasonsByCommentCategoryId.ContainsKey(commentCategoryId) && onCompleted != null)
            {
                onCompleted(commentCategoryId, selectedItem);
            }
            else if (!string.IsNullOrWhiteSpace(commentCategoryId) && _reasonsByCommentCategoryId != null && !_reasonsByCommentCategoryId.ContainsKey(commentCategoryId) && onCompleted != null)
            {
                // Starting a fetch releases the current token, so a fetch still running for
                // another category is cancelled. Its category is then left uncached.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await SetNoonCommentCategoryReasonsAsync(commentCategoryId, token);
                onCompleted(commentCategoryId, selectedItem);
            }

        }

        /// <summary>
        /// Fetches one category's reasons between AddIsBusy and RemoveIsBusy. A cancellation is
        /// swallowed and leaves the cache unchanged, while any other exception propagates after the
        /// busy count is released.
        /// </summary>
        private async Task SetNoonCommentCategoryReasonsAsync(string commentCategoryId, CancellationToken token)
        {
            
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonCommentCategoryReasons(commentCategoryId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // After Cleanup the cache is null, so a late result is dropped.
            if(_reasonsByCommentCategoryId != null && !string.IsNullOrWhiteSpace(commentCategoryId))
            {
                // Guards writes from the several fetches that InitialiseLookupsCacheAsync starts
                // together.
                lock (_reasonsByCommentCategoryId)
                {
                    _reasonsByCommentCategoryId[commentCategoryId] = response;
                }
            }
        }

        /// <summary>
        /// Starts one fetch for each id with the caller's token and completes when all have
        /// finished. Ids are not deduplicated, so a repeated id is fetched twice and the last write
        /// wins. A null or empty list returns a completed task.
        /// </summary>
        public Task InitialiseLookupsCacheAsync(List<string> distinctCategoryIds, CancellationToken token)
        {
            if (distinctCategoryIds != null && distinctCategoryIds.Any())
            {
                List<Task> tasks = new List<Task>();
                foreach (var commentCategoryId in distinctCategoryIds)
                {
                    tasks.Add(SetNoonCommentCategoryReasonsAsync(commentCategoryId, token));
                }
                return Task.WhenAll(tasks.ToArray());
            }
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Reads only the cache; rows whose category is not cached keep their reasons.
        /// </summary>
        public void InitialiseLookupsForItems()
        {
            foreach (var item in this)
            {
                OnNoonCommentCategoryReasonsFetch(item.PlkIdCommentCategory, item);
            }
        }

        /// <summary>
        /// Returns every dirty row, except deleted rows with a blank PncId. Example: a deleted
        /// dirty row with PncId "P1" is included, and a row that was added and then deleted with no
        /// PncId is not. With no matches it returns an empty list.
        /// </summary>
        public List<NoonReportComment> GetCollectionToSave()
        {
            return this.Where(obj => obj.IsDirty && (!obj.IsDeleted || !string.IsNullOrWhiteSpace(obj.PncId))).Select(obj => obj.Entity).ToList();
        }

        /// <summary>
        /// Nulling the cache makes fetches that finish later, and any lookups after this, skip it;
        /// row handlers are detached before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_reasonsByCommentCategoryId != null)
            {
                _reasonsByCommentCategoryId.Clear();
                _reasonsByCommentCategoryId = null;
            }

            foreach (var entity in this)
            {
                entity.PropertyChanged -= OnPropertyChanged;
            }
            base.Cleanup();
        }
    }
}
