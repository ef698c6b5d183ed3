/*
 * A menu entry that holds two sets of checkable items, the inherited Items and MultiSelectItems,
 * which are edited while it is open and then either committed or rolled back when it closes.
 * Setting IsOpen to true snapshots every item and starts watching IsChecked changes, and any such
 * change marks the session as changed. CloseCommand runs the close action when something changed
 * and clears that mark, then closes. Closing with changes still marked, either by another route or
 * because there is no close action, writes the snapshot back and discards the edits.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemMultiSelection : MenuItem
    {
        #region Variables Declaration

        /// <summary>
        /// Marks the current open session as changed; set by the PropertyChanged handler and
        /// cleared by the close action or after a rollback.
        /// </summary>
        private bool _hasChanges;
        private bool _isZeroItemsSelected;
        private bool _isOpen;

        /// <summary>
        /// Snapshots taken on open, matched back to live items by Label on rollback, and emptied on
        /// every close.
        /// </summary>
        private SpecialisedObservableCollection<MenuItemCheckbox> _oldItems;
        private SpecialisedObservableCollection<MenuItem> _oldMultiSelectItems;
        private Action<MenuItem> _closeAction;

        private RelayCommand _closeCommand;
        private SpecialisedObservableCollection<MenuItem> _multiSelectItems;

        #endregion Variables Declaration

        #region Properties Routine

        public bool IsZeroItemsSelected
        {
            get { return _isZeroItemsSelected; }
            set { Set(() => IsZeroItemsSelected, ref _isZeroItemsSelected, value); }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                // Set returns true only when the value really changes, so setting IsOpen to true
                // twice does not subscribe the handlers or take snapshots twice.
                if (Set(() => IsOpen, ref _isOpen, value))
                    OnIsOpenChanged();
            }
        }

        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        }

        public SpecialisedObservableCollection<MenuItem> MultiSelectItems
        {
            get { return _multiSelectItems; }
            set { Set(() => MultiSelectItems, ref _multiSelectItems, value); }
        }

        #endregion Properties Routine

        #region Constructors

        public MenuItemMultiSelection(string label, Action<MenuItem> closeAction, params MenuItemCheckbox[] multiSelectItems)
            : base(label: label, tooltip: label)
        {
            if (multiSelectItems != null && multiSelectItems.Length > 0)
            {
                _multiSelectItems = new SpecialisedObservableCollection<MenuItem>(multiSelectItems);
                // Computed only when items are passed. With none, the flag stays false until the
                // first Close recomputes it.
                IsZeroItemsSelected = !Items.Any(x => x.IsChecked) && !MultiSelectItems.Any(x => x.IsChecked);
            }
            else
            {
                _multiSelectItems = new SpecialisedObservableCollection<MenuItem>();
            }

            _oldItems = new SpecialisedObservableCollection<MenuItemCheckbox>();
            _oldMultiSelectItems = new SpecialisedObservableCollection<MenuItem>();
            _closeAction = closeAction;
        }

        #endregion Constructors

        #region Helper Methods

        public void UnSelectMulti()
        {
            if (MultiSelectItems != null)
            {
                // Iterates a copy, so the loop is unaffected if unchecking changes the collection.
                foreach (var multiSelectItem in MultiSelectItems.ToList())
                {
                    multiSelectItem.UnCheck();
                }
            }
        }

        private void Close()
        {
            // Recomputed before the callback so the close action sees the current value, which is
            // true only when no item in either set is checked.
            IsZeroItemsSelected = !Items.Any(x => x.IsChecked) && !MultiSelectItems.Any(x => x.IsChecked);
            ExecuteCloseAction();

            // Must come after ExecuteCloseAction, because it triggers OnIsOpenChanged, which rolls
            // back whenever _hasChanges is still true.
            IsOpen = false;
        }

        private void OnIsOpenChanged()
        {
            if (IsOpen)
            {
                foreach (var item in Items)
                {
                    item.PropertyChanged += SelectAllCheckboxOnPropertyChanged;
                    _oldItems.Add(CreateBackupItem(item));
                }
                foreach (var item in MultiSelectItems)
                {
                    item.PropertyChanged += SelectAllCheckboxOnPropertyChanged;
                    _oldMultiSelectItems.Add(CreateBackupItem(item));
                }
            }
            else
            {
                if (_hasChanges)
                {
                    // Each snapshot is written to the first live item with the same Label, so with
                    // duplicate labels every matching snapshot lands on that first item.
                    _oldItems.ToList().ForEach(x =>
                    {
                        var menuItemCheckbox = Items.Where(y => y.Label.Equals(x.Label)).FirstOrDefault();

                        if (menuItemCheckbox != null)
                            menuItemCheckbox.IsChecked = x.IsChecked;
                    });

                    _oldMultiSelectItems.ToList().ForEach(x =>
                    {
                        var menuItemCheckbox = MultiSelectItems.Where(y => y.Label.Equals(x.Label)).FirstOrDefault();

                        if (menuItemCheckbox != null)
                            menuItemCheckbox.IsChecked = x.IsChecked;
                    });

                    // The restores above raise IsChecked changes while the handler is still
                    // attached, which sets _hasChanges again, so this reset has to follow them.
                    _hasChanges = false;
                }

                foreach (var item in Items)
                {
                    item.PropertyChanged -= SelectAllCheckboxOnPropertyChanged;
                }
                foreach (var item in MultiSelectItems)
                {
                    item.PropertyChanged -= SelectAllCheckboxOnPropertyChanged;
                }

                _oldItems.Reset();
                _oldMultiSelectItems.Reset();
            }
        }

        private void SelectAllCheckboxOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsChecked")
            {
                _hasChanges = true;
            }
        }

        private void ExecuteCloseAction()
        {
            // Without a callback nothing is committed and the flag survives, so the IsOpen = false
            // that follows restores the snapshot.
            if (_closeAction != null && _hasChanges)
            {
                _closeAction.Invoke(this);
                _hasChanges = false;
            }
        }

        /// <summary>
        /// Copies the item's state into a new MenuItemCheckbox whatever the item's own type;
        /// rollback reads only Label and IsChecked from the copy.
        /// </summary>
        private MenuItemCheckbox CreateBackupItem(MenuItem _item)
        {
            MenuItemCheckbox item = new MenuItemCheckbox(_item.Label, _item.Icon, _item.Command);
            item.IsChecked = _item.IsChecked;
            item.IsCheckable = _item.IsCheckable;
            item._isSeperator = _item.IsSeperator;
            item.CanUnCheck = _item.CanUnCheck;
            item.ControlPermission = _item.ControlPermission;
            item.DisplaySize = _item.DisplaySize;
            item.IsEnabled = _item.IsEnabled;
            item.IsShowHideDetailsMenuItem = _item.IsShowHideDetailsMenuItem;
            item.IsVisible = _item.IsVisible;
            return item;
        }

        #endregion Helper Methods

        #region Interface Implementations

        public override void Cleanup()
        {
            if (_multiSelectItems != null)
            {
                // The live items are cleaned up as well, while the snapshot collections are only
                // released.
                _multiSelectItems.CleanupItems();
                _multiSelectItems.Cleanup();
                _multiSelectItems = null;
            }

            if (_oldItems != null)
            {
                _oldItems.Cleanup();
                _oldItems = null;
            }

            if (_oldMultiSelectItems != null)
            {
                _oldMultiSelectItems.Cleanup();
                _oldMultiSelectItems = null;
            }

            _closeAction = null;

            base.Cleanup();
        }

        #endregion Interface Implementations
    }
}
