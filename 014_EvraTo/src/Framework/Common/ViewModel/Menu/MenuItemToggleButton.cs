/*
 * A checkable menu entry shown as a toggle button that adds nothing to MenuItemCheckbox; it only
 * forwards the label, the icon and either a callback or a command.
 */
using System;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemToggleButton : MenuItemCheckbox
    {
        #region Constructors

        public MenuItemToggleButton(string label, object icon, Action<MenuItem, bool> isCheckedAction)
            : base(label, icon, isCheckedAction)
        {
        }

        public MenuItemToggleButton(string label, object icon, RelayCommand command)
            : base(label, icon, command)
        {
        }

        #endregion Constructors
    }
}
