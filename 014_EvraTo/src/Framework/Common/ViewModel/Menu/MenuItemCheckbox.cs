/*
 * Checkable menu items that either pass the item's current check state to a callback or run a
 * command supplied by the caller. Both constructors mark the item checkable, and the label also
 * serves as the tooltip. MenuItemCheckbox<T> adds a typed Entity to the same behaviour.
 */
using System;

using GalaSoft.MvvmLight.Command;


namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemCheckbox : MenuItem
    {
        private Action<MenuItem, bool> _isCheckedAction;

        public MenuItemCheckbox(string label, object icon, Action<MenuItem, bool> isCheckedAction)
            : base(label, label, icon, null)
        {
            _isCheckedAction = isCheckedAction;
            IsCheckable = true;
            // The lambda reads IsChecked when the command runs, not when it is built, so the
            // callback receives the state current at execution.
            Command = new RelayCommand(() => _isCheckedAction(this, IsChecked));
        }

        public MenuItemCheckbox(string label, object icon, RelayCommand command)
            : base(label, label, icon, command)
        {
            IsCheckable = true;
        }

        public override void Cleanup()
        {
            _isCheckedAction = null;
            base.Cleanup();
        }
    }

    public class MenuItemCheckbox<T> : MenuItemCheckbox
    {
        private T _entity;
        public T Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                Set(() => Entity, ref _entity, value);
            }
        }
        private Action<MenuItem, bool> _isCheckedAction;
        /// <summary>
        /// The base constructor has already built a command from the same action; this replaces it
        /// with an equivalent one that reads this class's own copy of the action.
        /// </summary>
        public MenuItemCheckbox(string label, object icon, Action<MenuItem, bool> isCheckedAction) : base(label, icon, isCheckedAction)
        {
            _isCheckedAction = isCheckedAction;
            IsCheckable = true;
            Command = new RelayCommand(() => _isCheckedAction(this, IsChecked));
        }

        public MenuItemCheckbox(string label, object icon, RelayCommand command) : base(label, icon, command)
        {
            IsCheckable = true;
        }

        /// <summary>
        /// Clears this class's copy of the action, then the base class clears its own and the
        /// shared command, items and icon.
        /// </summary>
        public override void Cleanup()
        {
            _isCheckedAction = null;
            base.Cleanup();
        }
    }
}
