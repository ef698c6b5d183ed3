/*
 * Bundles what a dialog needs in order to be shown: a header, the content text, an icon string and
 * the buttons to offer. Those four are fixed at construction, while the owning window and the
 * closing flag can still be changed afterwards.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    public class DialogParametersExtended
    {
        private readonly object _content;
        private readonly object _header;
        private readonly ObservableCollection<ButtonCommand> _buttons;
        private readonly String _icon;

        public object Content
        {
            get { return _content; }
        }

        public object Header
        {
            get { return _header; }
        }

        public ObservableCollection<ButtonCommand> Buttons
        {
            get { return _buttons; }
        }

        public ContentControl Owner { get; set; }

        public String Icon
        {
            get { return _icon; }
        }

        /// <summary>
        /// Starts as true, so a close request dismisses the dialog unless something sets this to
        /// false.
        /// </summary>
        private Boolean _canClose = true;
        /// <summary>
        /// If user click close Button set <c>true</c> for close dialog else false
        /// </summary>
        public Boolean CanClose
        {
            get { return _canClose; }
            set { _canClose = value; }
        }

        public DialogParametersExtended(String header, String content, String icon, params ButtonCommand[] buttons)
        {
            _header = header;
            _content = content;
            _buttons = new ObservableCollection<ButtonCommand>(buttons);
            _icon = icon;
            // Defaults the owner to the application's main window; callers may replace it through
            // the setter.
            Owner = Application.Current.MainWindow;
        }
    }
}
