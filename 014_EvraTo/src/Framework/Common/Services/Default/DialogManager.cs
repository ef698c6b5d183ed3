/*
 * Tracks open Telerik RadWindow dialogs grouped under string keys so callers can close, hide,
 * show, retitle or fetch every dialog of one key. AddDialog registers a window, copies the title
 * from an IDialogAware data context, defaults the owner to the main window and hooks the close
 * events. When a window closes, its handlers detach themselves, refocus the owner through the
 * dispatcher, call Cleanup on an ICleanup view model and drop the window from its key. A view
 * model raising its own Closed event makes the manager close the window holding it, which then
 * runs that same path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;

using Telerik.Windows.Controls;

namespace EvraTo.Framework.Common.Services.Default
{
    public class DialogManager : IDialogManager
    {
        /// <summary>
        /// Each list is ordered newest first, so GetDialog and UpdateDialogProperties act on the
        /// most recently added dialog of a key; RemoveDialog deletes a key once its list is empty.
        /// </summary>
        private readonly Dictionary<string, List<RadWindow>> _openDialogs;

        public DialogManager()
        {
            _openDialogs = new Dictionary<string, List<RadWindow>>();
        }

        public void AddDialog(string key, RadWindow dialog)
        {
            if (!_openDialogs.ContainsKey(key))
            {
                _openDialogs[key] = new List<RadWindow>();
            }

            // Inserting at index 0 keeps newest first: adding A then B under "x" gives [B, A].
            _openDialogs[key].Insert(0, dialog);

            if (dialog.DataContext is IDialogAware dialogAware)
            {
                dialog.Header = dialogAware.Title;
                dialogAware.Closed += DialogAwareOnClosed;
            }

            // Only fills in an owner when the caller has not set one.
            dialog.Owner = dialog.Owner == null ? Application.Current.MainWindow : dialog.Owner;
            dialog.PreviewClosed += DialogOnPreviewClosed;
            dialog.Closed += DialogOnClosed;
        }

        public void RemoveDialogs(string key)
        {
            if (_openDialogs.ContainsKey(key))
            {
                // Iterates a copy because closing a window runs DialogOnClosed, which removes it
                // from this same list through RemoveDialog.
                foreach (var dialog in _openDialogs[key].ToList())
                {
                    dialog.Close();
                }

                // Drops the key even if some window's Closed handler has not yet removed it;
                // Dictionary.Remove on an absent key returns false instead of throwing.
                _openDialogs.Remove(key);
            }
        }

        public void ShowDialogs(string key)
        {
            if (_openDialogs.ContainsKey(key))
            {
                foreach (var dialog in _openDialogs[key].ToList())
                {
                    dialog.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Collapsed windows stay registered, so ShowDialogs can make them visible again.
        /// </summary>
        public void HideDialogs(string key)
        {
            if (_openDialogs.ContainsKey(key))
            {
                foreach (var dialog in _openDialogs[key].ToList())
                {
                    dialog.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void RemoveDialog(RadWindow dialog)
        {
            // When no list contains the dialog, FirstOrDefault returns a default KeyValuePair
            // whose Key is null, which the next check relies on.
            var window = _openDialogs.FirstOrDefault(x => x.Value.Contains(dialog));

            if (window.Key != null)
            {
                _openDialogs[window.Key].Remove(dialog);

                if (_openDialogs[window.Key].Count <= 0)
                {
                    _openDialogs.Remove(window.Key);
                }
            }
        }

        /// <summary>
        /// Each handler unsubscribes itself so a window's close is handled once and the window's
        /// event no longer references this manager.
        /// </summary>
        private void DialogOnPreviewClosed(object sender, WindowPreviewClosedEventArgs e)
        {
            var view = (RadWindow)sender;
            view.PreviewClosed -= DialogOnPreviewClosed;
            DialogOnPreviewClosed(view);
        }

        private void DialogOnClosed(object sender, WindowClosedEventArgs e)
        {
            var view = (RadWindow)sender;
            view.Closed -= DialogOnClosed;
            DialogOnClosed(view);
        }

        private void DialogOnPreviewClosed(RadWindow view)
        {
            if (view.Owner != null)
            {
                // Queued on the dispatcher so the owner is refocused after the current closing
                // work; a RadWindow owner is brought to front, a plain Window is activated, and
                // any other owner just gets focus.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (view.Owner is RadWindow ownerWindow)
                        {
                            ownerWindow.BringToFront();
                        }
                        else if (view.Owner is Window win)
                        {
                            win.Activate();
                        }
                        else
                        {
                            view.Owner.Focus();
                        }
                    })
                    );
            }
        }

        /// <summary>
        /// Detaches from the view model's Closed event before cleanup so a later Closed from it
        /// cannot look up a window that is being unregistered.
        /// </summary>
        private void DialogOnClosed(RadWindow view)
        {
            if (view.DataContext is IDialogAware dialogAware)
            {
                dialogAware.Closed -= DialogAwareOnClosed;
            }

            if (view.DataContext is ICleanup viewModel)
            {
                viewModel.Cleanup();
            }

            RemoveDialog(view);
        }

        private void DialogAwareOnClosed(object sender, EventArgs e)
        {
            // Searches every key for the window whose DataContext equals the sender; Close then
            // raises the window's own close events, which unregister it.
            var window = _openDialogs.SelectMany(x => x.Value).FirstOrDefault(x => Equals(x.DataContext, sender));

            if (window != null)
            {
                window.Close();
            }
        }

        /// <summary>
        /// Only a "Title" entry is applied, and only to the newest dialog of the key; other entries
        /// are ignored.
        /// </summary>
        public void UpdateDialogProperties(string dialogKey,Dictionary<string, object> properties)
        {
            if (_openDialogs.GetValueOrNull(dialogKey) != null)
            {
                var dialog = (_openDialogs.GetValueOrNull(dialogKey)).FirstOrDefault();
                if (dialog != null)
                {
                    if (properties.Keys.Contains(@"Title"))
                        dialog.Header = properties.GetValueOrNull(@"Title").ToString();
                }
            }
        }

        /// <summary>
        /// Returns the newest dialog of the key, or null when the key has none.
        /// </summary>
        public RadWindow GetDialog(string dialogKey)
        {
            if(_openDialogs!=null && _openDialogs.GetValueOrNull(dialogKey) != null)
            {
                var dialog = (_openDialogs.GetValueOrNull(dialogKey)).FirstOrDefault();
                if (dialog != null)
                {
                    return dialog;
                }
            }
            return null;
        }

    }
}
