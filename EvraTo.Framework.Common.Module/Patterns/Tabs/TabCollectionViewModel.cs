using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Tabs
{
    /// <summary>
    /// The tabs of a page. It keeps its tab view models, opens (adds) and closes (removes and
    /// cleans up) them, keeps one of them selected and hands every refresh on to all of them: the
    /// selected tab loads at once, the others when they are first selected.
    /// </summary>
    public class TabCollectionViewModel : SpecialisedObservableCollection<TabItemViewModel>, INavigationChildCollection
    {
        object INavigationChildCollection.this[int index] => this[index];

        #region Fields

        private readonly bool _isSingleSelect;
        private object _parameter;
        private bool _hasParameter;
        private bool _isChangingSelection;

        #endregion

        #region Constructors

        public TabCollectionViewModel(INavigationContext navigationContext, params TabItemViewModel[] tabItems)
            : this(navigationContext, true, tabItems)
        {
        }

        /// <summary>
        /// With isSingleSelect, selecting a tab unselects the others; without it the tabs keep
        /// their own selection (the view decides).
        /// </summary>
        public TabCollectionViewModel(INavigationContext navigationContext, bool isSingleSelect, params TabItemViewModel[] tabItems)
            : base(navigationContext)
        {
            _isSingleSelect = isSingleSelect;

            if (tabItems != null)
            {
                foreach (var tab in tabItems.Where(x => x != null))
                {
                    Add(tab);
                }
            }
        }

        #endregion

        #region Properties

        public bool IsSingleSelect => _isSingleSelect;

        /// <summary>
        /// The selected tab. While the selected tab holds unsaved changes and does not allow a
        /// change of tab on dirty, another tab cannot be selected.
        /// </summary>
        public new TabItemViewModel SelectedItem
        {
            get { return base.SelectedItem; }
            set { Select(value); }
        }

        /// <summary>
        /// True when any tab holds unsaved changes.
        /// </summary>
        public bool IsDirty => this.Any(x => x.IsDirty);

        /// <summary>
        /// The parameter of the last refresh.
        /// </summary>
        public object Parameters => _parameter;

        #endregion

        #region Selection

        /// <summary>
        /// Selects the tab; false when the current tab may not be left.
        /// </summary>
        public bool Select(TabItemViewModel tab)
        {
            var current = base.SelectedItem;
            if (ReferenceEquals(current, tab))
            {
                return true;
            }

            if (tab != null && current != null && Contains(current) && current.IsDirty && !current.CanChangeTabOnDirty)
            {
                // The view may already have moved: put the selection back on the current tab.
                _isChangingSelection = true;
                tab.IsSelected = false;
                current.IsSelected = true;
                _isChangingSelection = false;
                RaisePropertyChanged(() => SelectedItem);
                return false;
            }

            _isChangingSelection = true;
            base.SelectedItem = tab;

            if (_isSingleSelect)
            {
                foreach (var other in this.Where(x => !ReferenceEquals(x, tab) && x.IsSelected).ToList())
                {
                    other.IsSelected = false;
                }
            }

            if (tab != null)
            {
                tab.IsSelected = true;
            }

            _isChangingSelection = false;
            RaisePropertyChanged(() => SelectedItem);
            return true;
        }

        private void TabOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_isChangingSelection || e.PropertyName != nameof(TabItemViewModel.IsSelected))
            {
                return;
            }

            var tab = sender as TabItemViewModel;
            if (tab == null)
            {
                return;
            }

            if (tab.IsSelected)
            {
                Select(tab);
            }
            else if (ReferenceEquals(base.SelectedItem, tab))
            {
                _isChangingSelection = true;
                base.SelectedItem = null;
                _isChangingSelection = false;
                RaisePropertyChanged(() => SelectedItem);
            }
        }

        #endregion

        #region Open and close

        protected override void InsertItem(int index, TabItemViewModel item)
        {
            base.InsertItem(index, item);

            if (item == null)
            {
                return;
            }

            item.PropertyChanged += TabOnPropertyChanged;

            // A tab opened after the collection was refreshed gets the same parameter.
            if (_hasParameter)
            {
                item.NavigateRefresh(_parameter);
            }

            // A tab opened as selected becomes the selected tab; otherwise the selection stays
            // (the view selects a tab when none is).
            if (item.IsSelected)
            {
                Select(item);
            }
        }

        /// <summary>
        /// Closing a tab cleans it up; when it was selected its neighbour is selected.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            var wasSelected = ReferenceEquals(base.SelectedItem, item);

            base.RemoveItem(index);

            if (item != null)
            {
                item.PropertyChanged -= TabOnPropertyChanged;
                item.Cleanup();
            }

            if (wasSelected)
            {
                _isChangingSelection = true;
                base.SelectedItem = null;
                _isChangingSelection = false;

                if (Count > 0)
                {
                    Select(this[System.Math.Min(index, Count - 1)]);
                }
                else
                {
                    RaisePropertyChanged(() => SelectedItem);
                }
            }
        }

        protected override void ClearItems()
        {
            foreach (var item in this.Where(x => x != null).ToList())
            {
                item.PropertyChanged -= TabOnPropertyChanged;
            }

            _isChangingSelection = true;
            base.SelectedItem = null;
            _isChangingSelection = false;
            base.ClearItems();
        }

        void INavigationChildCollection.Add(object item)
        {
            Add((TabItemViewModel)item);
        }

        bool INavigationChildCollection.Contains(object item)
        {
            return item is TabItemViewModel tab && Contains(tab);
        }

        void INavigationChildCollection.Remove(object item)
        {
            if (item is TabItemViewModel tab)
            {
                Remove(tab);
            }
        }

        #endregion

        #region INavigationChild

        public void Initialise()
        {
            foreach (var tab in this.Where(x => x != null).ToList())
            {
                tab.Initialise();
            }
        }

        /// <summary>
        /// Every tab keeps the parameter; the selected tab loads now, the others when selected.
        /// </summary>
        public void Refresh(object parameter)
        {
            _parameter = parameter;
            _hasParameter = true;

            foreach (var tab in this.Where(x => x != null).ToList())
            {
                tab.NavigateRefresh(parameter);
            }
        }

        /// <summary>
        /// Refreshes with the parameter of the last refresh.
        /// </summary>
        public override void Refresh()
        {
            if (_hasParameter)
            {
                Refresh(_parameter);
            }
        }

        #endregion

        #region Dirty

        public new void ClearIsDirty()
        {
            foreach (var tab in this.Where(x => x != null).ToList())
            {
                tab.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        /// <summary>
        /// Runs every tab's validation, so each shows its errors; true when all pass.
        /// </summary>
        public bool Validate()
        {
            var isValid = true;
            foreach (var tab in this.Where(x => x != null).ToList())
            {
                isValid &= tab.Validate();
            }

            return isValid;
        }

        #endregion

        public override void Cleanup()
        {
            foreach (var tab in this.Where(x => x != null).ToList())
            {
                tab.PropertyChanged -= TabOnPropertyChanged;
            }

            CleanupItems();
            _parameter = null;
            _hasParameter = false;
            base.Cleanup();
        }
    }
}
