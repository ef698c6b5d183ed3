using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// Base for tag pickers: the collection itself holds the search results, while SelectedTags
    /// holds the picked tags, and the two are matched by Identifier.
    /// </summary>
    public abstract class BaseTagSearchViewModel<T> : SpecialisedObservableCollection<T> where T : BaseTagSearchItem
    {
        /// <summary>
        /// Allows us to implement subscriber style methods for changes in tag items.
        /// For situations where manual wire up of the callback via the tag item is not possible.
        /// </summary>
        public Action OnSelectedTagsChanged;

        private BaseSelectedTagSearchItemsCollection<T> _selectedTags;
        /// <summary>
        /// Tags that have been selected and will mooted to services.
        /// Notification is required for refresh.
        /// </summary>
        public BaseSelectedTagSearchItemsCollection<T> SelectedTags
        {
            get => _selectedTags;
            set => Set(() => SelectedTags, ref _selectedTags, value);
        }

        private string _searchText;
        /// <summary>
        /// For the word wheel against the tag filter.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                // Set returns false when the value is unchanged, so assigning the same text does
                // not search again.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        /// <summary>
        /// Refreshes the items matching the current search text.
        /// </summary>
        /// <returns></returns>
        protected abstract Task RefreshItems();

        /// <summary>
        /// Construction of initialisable tag fields with the ability to pass in number of (previously selected) tag objects.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="items"></param>
        /// <param name="selectedTags"></param>
        public BaseTagSearchViewModel(INavigationContext context, SpecialisedObservableCollection<T> items, BaseSelectedTagSearchItemsCollection<T> selectedTags) : base(context, items)
        {
            // The collection must exist before previously selected tags are added to it.
            InitialiseSelectedTags();
            AddSelectedTags(selectedTags);
        }

        /// <summary>
        /// Construction of initialisable tag fields with the ability to pass in number of tag items.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="items"></param>
        public BaseTagSearchViewModel(INavigationContext context, SpecialisedObservableCollection<T> items) : base(context, items)
        {
            InitialiseSelectedTags();
        }

        /// <summary>
        /// Default construction of initialisable tag fields.
        /// </summary>
        /// <param name="context"></param>
        public BaseTagSearchViewModel(INavigationContext context) : base(context)
        {
            InitialiseSelectedTags();
        }

        /// <summary>
        /// Helper method that retrieves all the previously selected tags after processing of the selection to be used elsewhere (ie outside of tag implemenations)
        /// </summary>
        /// <returns></returns>
        public virtual List<T> GetSelectedTags()
        {
            // Returns null rather than an empty list when nothing is selected.
            List<T> response = null;
            if (HasSelectedTags())
            {
                if (_selectedTags != null)
                {
                    response = _selectedTags.ToList();
                }
            }
            return response;
        }

        /// <summary>
        /// The main search handling method, resets the collection and handles a refresh of items which can be async dependent on the implementation.
        /// </summary>
        private void OnSearchTextChanged()
        {
            Reset();
            // A lookup runs only for non-whitespace text of two or more characters, so "a" clears
            // the results without searching. Reset runs first so stale results are cleared either
            // way.
            if (!string.IsNullOrWhiteSpace(_searchText) && _searchText.Length > 1)
            {
                // The task is not awaited, so the setter returns before the refresh completes.
                var _ = RefreshItems();
            }
        }

        /// <summary>
        /// Handles update of the selection from the tag source (ie. selecting an option from a dropdown) and forwards on to the selection changed handler.
        /// </summary>
        /// <param name="item"></param>
        protected void OnSelectionChanged(T item)
        {
            if (item == null)
            {
                return;
            }
            if (item.IsSelected)
            {
                AddSelectedTag(item);
            }
            else if (item is BaseTagSearchItem obj)
            {
                RemoveSelectedTag(obj);
            }
            else
            {
                RemoveSelectedTag(item);
            }
        }

        /// <summary>
        /// Adds previously selected items back into the collection.
        /// </summary>
        /// <param name="selectedTags"></param>
        private void AddSelectedTags(BaseSelectedTagSearchItemsCollection<T> selectedTags)
        {
            if (selectedTags != null && selectedTags.Any())
            {
                foreach (var tag in selectedTags)
                {
                    AddSelectedTag(tag);
                }
            }
        }

        /// <summary>
        /// Handles updates of the selected collection when tags are selected.
        /// </summary>
        /// <param name="tag"></param>
        private void AddSelectedTag(T tag)
        {
            // Recreates the collection if it was cleared, for example after Cleanup set the field
            // to null.
            InitialiseSelectedTags();

            if (_selectedTags != null && tag != null)
            {
                // Lets a delete action on the picked tag itself remove it from the selection.
                tag.OnDeleteActionPerformed += RemoveSelectedTag;
                _selectedTags.Add(tag);
                RaiseOnSelectedTagsChanged();
            }
        }

        /// <summary>
        /// Remove the selected tag when the deletion is actioned.
        /// </summary>
        /// <param name="tag"></param>
        private void RemoveSelectedTag(BaseTagSearchItem tag)
        {
            // Matching by Identifier lets a different instance of the same tag, such as one from a
            // newer search, remove the stored one.
            if (_selectedTags != null && _selectedTags.Any(t => t.Identifier == tag.Identifier))
            {
                var lastItem = _selectedTags.FirstOrDefault(t => t.Identifier == tag.Identifier);
                if (lastItem != null)
                {
                    // Unsubscribes before removal so a removed tag no longer holds a handler back
                    // into this view model.
                    lastItem.OnDeleteActionPerformed -= RemoveSelectedTag;
                }

                if (this.Any(t => t.Identifier == lastItem.Identifier))
                {
                    // Clears the selection on the matching search result so the dropdown stays in
                    // step with the picked list.
                    this.FirstOrDefault(t => t.Identifier == lastItem.Identifier).UpdateSelection(false);
                }
                // lastItem is typed T, so this calls the protected overload, which removes the
                // stored instance and raises the change callback; it does not call this method
                // again.
                RemoveSelectedTag(lastItem);
            }
        }

        /// <summary>
        /// Removes the tag from the underlying collection.
        /// </summary>
        /// <param name="tag"></param>
        protected void RemoveSelectedTag(T tag)
        {
            if (_selectedTags != null && _selectedTags.Any(t => t == tag))
            {
                _selectedTags.Remove(tag);
                RaiseOnSelectedTagsChanged();
            }
        }

        /// <summary>
        /// Initialises the Selected Tags collection if it is null.
        /// </summary>
        private void InitialiseSelectedTags()
        {
            if (_selectedTags == null)
            {
                // Assigned through the property so the change notification is raised for bindings.
                SelectedTags = new BaseSelectedTagSearchItemsCollection<T>(NavigationContext);
            }
        }

        /// <summary>
        /// Final method call to handle the raising of the ability to handle the selection change via callback method.
        /// </summary>
        protected void RaiseOnSelectedTagsChanged()
        {
            if (OnSelectedTagsChanged != null)
            {
                OnSelectedTagsChanged();
            }
        }

        /// <summary>
        /// Ensures that there are tags in the tag of the collection that are selected.
        /// </summary>
        /// <returns></returns>
        public bool HasSelectedTags()
        {
            return _selectedTags != null && _selectedTags.Any();
        }

        /// <summary>
        /// Helper method to ensure that the field is in the default state.
        /// Useful for after a refresh action.
        /// </summary>
        public void ResetTagBox()
        {
            Reset();
            // Setting the text raises OnSearchTextChanged, which resets the results again; null
            // never starts a lookup.
            SearchText = null;
            // The callback is raised only when there was something to clear.
            if (_selectedTags != null && _selectedTags.Any())
            {
                _selectedTags.Reset();
                RaiseOnSelectedTagsChanged();
            }
        }

        public override void Cleanup()
        {
            if (_selectedTags != null)
            {
                _selectedTags.Cleanup();
                // After this, an added tag creates a new collection through
                // InitialiseSelectedTags.
                _selectedTags = null;
            }

            // Dropping the callback stops this view model from calling subscribers after cleanup.
            OnSelectedTagsChanged = null;

            base.Cleanup();
        }
    }
}
