using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// The window a navigation context shows a dialog view in. Its header follows the Title of its
    /// data context, and it closes when the view's model raises Closed; a close from the window
    /// asks the model first.
    /// </summary>
    public class ContextDialog : RadWindow, IContextDialog
    {
        private IDialogAware _dialogAware;

        public ContextDialog()
        {
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SetBinding(HeaderedContentControl.HeaderProperty, new Binding("Title"));
            PreviewClosed += OnPreviewClosed;
            Closed += OnClosed;
        }

        /// <summary>
        /// The parent only decides the owner when none was set; the view becomes the content.
        /// </summary>
        public void Show(FrameworkElement parent, FrameworkElement view)
        {
            if (Owner == null)
            {
                Owner = parent as ContentControl;
            }

            Content = view;

            _dialogAware = view != null ? view.DataContext as IDialogAware : null;
            if (_dialogAware != null)
            {
                _dialogAware.Closed += DialogAwareOnClosed;
            }

            Show();
        }

        private void DialogAwareOnClosed(object sender, EventArgs e)
        {
            Detach();
            Close();
        }

        private void OnPreviewClosed(object sender, WindowPreviewClosedEventArgs e)
        {
            if (_dialogAware != null && !_dialogAware.CanClose())
            {
                e.Cancel = true;
            }
        }

        private void OnClosed(object sender, WindowClosedEventArgs e)
        {
            Detach();
        }

        private void Detach()
        {
            if (_dialogAware != null)
            {
                _dialogAware.Closed -= DialogAwareOnClosed;
                _dialogAware = null;
            }
        }
    }
}
