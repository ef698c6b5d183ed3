using System;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The program's own settings of an alert or confirm dialog; the dialog service turns them
    /// into the window's. The dialog belongs to the main window unless Owner is set, and the
    /// callbacks start as empty handlers, so callers set only what they need.
    /// </summary>
    public class DialogParameters
    {
        public DialogParameters()
        {
            Owner = Application.Current != null ? Application.Current.MainWindow : null;
        }

        public object Content { get; set; }

        public object Header { get; set; }

        /// <summary>
        /// Called with true for OK, false for Cancel and null when the window was closed another
        /// way.
        /// </summary>
        public Action<bool?> Closed { get; set; } = result => { };

        public Action Opened { get; set; } = () => { };

        public object OkButtonContent { get; set; }

        public object CancelButtonContent { get; set; }

        public string DefaultPromptResultValue { get; set; }

        public ContentControl Owner { get; set; }

        public object IconContent { get; set; }

        /// <summary>
        /// A yes/no question.
        /// </summary>
        public static DialogParameters ConfirmDefault()
        {
            return new DialogParameters { OkButtonContent = "Yes", CancelButtonContent = "No" };
        }
    }
}
