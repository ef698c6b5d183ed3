/*
 * Holds a list of document type wrappers and moves selected entries into a paired list,
 * DocumentsToRemoveList, through the add and remove commands or by drag and drop. AddDocuments
 * does the moving on the receiving list. It gives each incoming entity a new wrapper numbered
 * after the current highest DocSortOrder. It cleans up and removes the source wrappers from its
 * own paired list, runs the optional update callback, refreshes command states and re-sorts. Each
 * wrapper's selection callback is SelectionChangeAction, so ticking an item re-evaluates both
 * commands. The paired list must be assigned before any command or drop is used.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewDocumentsCollectionViewModel : BaseEditableCollection<CrewDocumentTypeFilterViewModel>, IDropTarget
    {
        private Action _updateDcumentList;
        private Func<bool> _canModify;

        /// <summary>
        /// The list that receives moved items; AddDocuments on this instance also removes moved
        /// wrappers from it.
        /// </summary>
        private CrewDocumentsCollectionViewModel _documentsToRemoveList;

        private RelayCommand<IEnumerable> _addDocumentCommand;
        private RelayCommand<IEnumerable> _removeDocumentCommand;

        public List<CrewDocumentTypeLookup> LocalDocumentList { get; set; }
        public CrewDocumentsCollectionViewModel DocumentsToRemoveList
        {
            get { return _documentsToRemoveList; }
            set { Set(() => DocumentsToRemoveList, ref _documentsToRemoveList, value); }
        }
        public RelayCommand<IEnumerable> AddDocumentCommand
        {
            get
            {
                // Created on first access; it is enabled only while at least one item in this list
                // is selected.
                return _addDocumentCommand ?? (_addDocumentCommand = new RelayCommand<IEnumerable>(AddToSelectedDocumentsList, CanAddToSelectedDocumentsList));
            }
        }
        public RelayCommand<IEnumerable> RemoveDocumentCommand
        {
            get
            {
                return _removeDocumentCommand ?? (_removeDocumentCommand = new RelayCommand<IEnumerable>(RemoveFromDocumentsList, CanRemoveFromDocumentsList));
            }
        }

        public CrewDocumentsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public CrewDocumentsCollectionViewModel(INavigationContext navigationContext, Action updateDocumentList)
            : base(navigationContext)
        {
            _updateDcumentList = updateDocumentList;
        }

        /// <summary>
        /// Appends active entries from LocalDocumentList without clearing first; awaiting a
        /// completed task only satisfies the async signature.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            if (LocalDocumentList != null)
            {
                AddRange(LocalDocumentList.Where(x => x.IsActive)
                                .Select(x => new CrewDocumentTypeFilterViewModel(x, NavigationContext, SelectionChangeAction)));
            }
            await Task.FromResult<object>(null);
        }

        protected override bool ValidateItem(CrewDocumentTypeFilterViewModel item, IDictionary<string, object> oldValues)
        {
            if (Items != null && Items.Any())
            {
                // Flags the validated item when another item shares its non-null DocSortOrder,
                // e.g. two items both at 2; items with no order are never duplicates.
                item.IsDuplicate = Items.Any(x => !x.Equals(item) && x.DocSortOrder.HasValue && x.DocSortOrder == item.DocSortOrder);

            }
            return item.Validate();
        }

        public void SortByDocSortOrder()
        {
            if (Items == null || Items.Count() < 2)
                return;

            // Missing orders sort as 0, and OrderBy keeps the current relative order of ties.
            var sigList = Items.OrderBy(x => x.DocSortOrder.GetValueOrDefault()).ToList();

            for (int i = 0; i < sigList.Count; i++)
            {
                // Each item is moved to its sorted slot in turn, e.g. orders [3,1,2]: i=0 moves 1
                // to the front giving [1,3,2], and i=1 moves 2 up giving [1,2,3].
                var index = IndexOf(sigList[i]);
                if (index >= 0 && index != i)
                {
                    Move(index, i);
                }
            }
        }

        private bool CanAddToSelectedDocumentsList(IEnumerable selectedDocument)
        {
            return Items != null && Items.Where(x => x.IsDocumentSelected).Any();
        }

        public void AddToSelectedDocumentsList(IEnumerable selectedDocument)
        {
            // Only lookup view models count toward the check, but the full original sequence is
            // passed on to the paired list.
            var crewDocumentTypeList = selectedDocument.OfType<CrewDocumentTypeLookupViewModel>().ToList();

            if (crewDocumentTypeList != null && crewDocumentTypeList.Any() && CanAddToSelectedDocumentsList(crewDocumentTypeList))
            {
                DocumentsToRemoveList.AddDocuments(selectedDocument);
            }
            RaiseCommandChanges();
        }

        private bool CanRemoveFromDocumentsList(IEnumerable selectedDocument)
        {
            return Items != null && Items.Where(x => x.IsDocumentSelected).Any();
        }

        public void RemoveFromDocumentsList(IEnumerable selectedDocument)
        {
            // Forwards to the paired list without checking the command's enable condition.
            DocumentsToRemoveList.AddDocuments(selectedDocument);
            RaiseCommandChanges();
        }

        public void AddDocuments(IEnumerable selectedDocument)
        {
            // A guard set through SetModifyGuard can veto the whole move; returning false leaves
            // both lists untouched.
            if (_canModify != null && !_canModify())
                return;

            var items = selectedDocument.OfType<CrewDocumentTypeFilterViewModel>().ToList();

            // Numbering starts at 1 for an empty list, otherwise at ceiling of the highest order
            // plus one; e.g. highest 2.5 gives 3 + 1 = 4, so new items get 4, 5 and so on.
            var sortOrder = 1M;
            if (this.Any())
                sortOrder = Math.Ceiling(this.Max(x => x.DocSortOrder.GetValueOrDefault())) + 1;

            // Inactive and non-wrapper entries are skipped here. New wrappers share the source
            // entity but report selection changes to this collection.
            AddRange(items.Where(x => x != null && x.IsActive).Select(x => new CrewDocumentTypeFilterViewModel(x.Entity, NavigationContext, SelectionChangeAction)
            {
                DocSortOrder = sortOrder++
            }));

            if (DocumentsToRemoveList != null)
            {
                // All extracted source wrappers, inactive ones included, are detached and removed
                // from the paired list, which then refreshes its own commands.
                items.ForEach(x => x.Cleanup());
                DocumentsToRemoveList.RemoveRange(items);
                DocumentsToRemoveList.SelectionChangeAction();
            }

            if (_updateDcumentList != null)
            {
                _updateDcumentList();
            }

            // Own command states are refreshed before sorting so the new items take their places
            // by DocSortOrder.
            SelectionChangeAction();
            SortByDocSortOrder();
        }

        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }

        public void RaiseCommandChanges()
        {
            if (AddDocumentCommand != null)
            {
                AddDocumentCommand.RaiseCanExecuteChanged();
            }
            if (RemoveDocumentCommand != null)
            {
                RemoveDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        public void SetModifyGuard(Func<bool> canModify)
        {
            _canModify = canModify;
        }

        #region IDropTarget Members
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only the paired list's selection is checked; the dragged data itself is not
            // inspected.
            return DocumentsToRemoveList.Where(x => x.IsDocumentSelected).Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            AddDocuments(data);
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Releasing the paired list and delegates lets both collections be collected
            // independently.
            if (DocumentsToRemoveList != null)
            {
                DocumentsToRemoveList = null;
            }
            _updateDcumentList = null;
            _addDocumentCommand = null;
            _removeDocumentCommand = null;
            _canModify = null;
            base.Cleanup();
        }
        #endregion
    }
}
