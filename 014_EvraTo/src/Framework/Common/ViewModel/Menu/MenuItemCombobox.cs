/*
 * Menu item that presents its child items as choices and runs a callback whenever the selection
 * really changes. The callback is wrapped in the item's command so the optional canExecute
 * predicate gates it, while SetSelected changes the selection without running it.
 */
using System;

using GalaSoft.MvvmLight.Command;


namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemCombobox : MenuItem
    {
        private Action<MenuItemCombobox, MenuItem> _selectedAction;
        private Func<bool> _canExecute;
        private MenuItem _selectedItem;
        public MenuItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Only a real change triggers the action, and only if the command's CanExecute
                // allows it; a null canExecute lets a RelayCommand always execute.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        public MenuItemCombobox(string label, Action<MenuItemCombobox, MenuItem> selectedAction, Func<bool> canExecute, MenuItem selectedItem, params MenuItem[] items)
            : base(label, label, null, null, items)
        {
            _selectedAction = selectedAction;
            _canExecute = canExecute;
            // Written directly to the field so the initial selection does not fire the action
            // during construction.
            _selectedItem = selectedItem;
            Command = new RelayCommand(() => _selectedAction(this, SelectedItem), _canExecute);
        }

        /// <summary>
        /// Updates the selection and notifies bindings without running the action, for syncing from
        /// code rather than from the user.
        /// </summary>
        public void SetSelected(MenuItem selectedItem)
        {
            _selectedItem = selectedItem;
            RaisePropertyChanged(() => SelectedItem);
        }

        private void OnSelectedItemChanged()
        {
            if (Command != null && Command.CanExecute(null))
            {
                Command.Execute(null);
            }
        }

        public override void Cleanup()
        {
            _selectedItem = null;
            _selectedAction = null;
            _canExecute = null;
            base.Cleanup();
        }
    }
}
