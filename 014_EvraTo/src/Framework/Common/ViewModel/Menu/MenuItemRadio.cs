/*
 * A checkable menu entry with no icon that carries a read-only group name fixed at construction;
 * nothing here unchecks other entries of the same group.
 */
using System;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemRadio : MenuItemCheckbox
    {
        #region Properties Routine

        private readonly string _groupName;

        public string GroupName
        {
            get { return _groupName; }
        }

        #endregion Properties Routine

        #region Constructors

        /// <summary>
        /// One constructor takes a check-changed callback and the other a command; both pass a null
        /// icon.
        /// </summary>
        public MenuItemRadio(string label, Action<MenuItem, bool> isCheckedAction, string groupName)
            : base(label, null, isCheckedAction)
        {
            _groupName = groupName;
        }

        public MenuItemRadio(string label, RelayCommand command, string groupName)
            : base(label, null, command)
        {
            _groupName = groupName;
        }

        #endregion Constructors
    }
}
