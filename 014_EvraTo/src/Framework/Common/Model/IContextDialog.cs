/*
 * Shows a view as a dialog tied to a parent WPF element.
 */
using System.Windows;

namespace EvraTo.Framework.Common.Model
{
    public interface IContextDialog
    {
        void Show(FrameworkElement parent, FrameworkElement view);
    }
}
