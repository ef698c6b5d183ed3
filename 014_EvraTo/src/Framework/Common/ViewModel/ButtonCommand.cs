/*
 * A RelayCommand that also carries a button's label, optional icon and default/cancel flags, so
 * one object drives both the action and how the button is shown.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.ViewModel
{
    public class ButtonCommand : RelayCommand
    {
        private readonly string _content;
        private readonly BaseIconViewModel _icon;
        /// <summary>
        /// The default and cancel flags can change after construction, while content and icon are
        /// fixed by the constructor.
        /// </summary>
        private bool _isDefault;
        private bool _isCancel;

        public string Content
        {
            get { return this._content; }
        }
        public BaseIconViewModel Icon
        {
            get { return this._icon; }
        }
        public bool IsDefault
        {
            get { return this._isDefault; }
            set { this._isDefault = value; }
        }
        public bool IsCancel
        {
            get { return this._isCancel; }
            set { this._isCancel = value; }
        }

        /// <summary>
        /// Without a can-execute predicate, RelayCommand treats the command as always executable.
        /// </summary>
        public ButtonCommand(string content, Action execute, BaseIconViewModel icon = null)
            : base(execute)
        {
            _content = content;
            _icon = icon;
        }

        public ButtonCommand(string content, Action execute, Func<bool> canExecute, BaseIconViewModel icon = null)
            : base(execute, canExecute)
        {
            _content = content;
            _icon = icon;
        }
    }
}
