/*
 * Defines an attached bool property that, when set true on a CheckBox, makes any mouse button
 * press toggle the box in the tunnelling PreviewMouseDown phase and mark the event handled. The
 * change callback attaches or detaches the handler; setting the property on any other element
 * stores the value but has no effect.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.Model
{
    public class PreviewMouseDownDependencyProperty
    {
        /// <summary>
        /// GetPreviewMouseDown
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool GetPreviewMouseDown(DependencyObject obj)
        {
            return (bool)obj.GetValue(PreviewMouseDownProperty);
        }

        /// <summary>
        /// SetPreviewMouseDown
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="value"></param>
        public static void SetPreviewMouseDown(DependencyObject obj, bool value)
        {
            obj.SetValue(PreviewMouseDownProperty, value);
        }

        /// <summary>
        /// PreviewMouseDownProperty
        /// </summary>
        public static readonly DependencyProperty PreviewMouseDownProperty = DependencyProperty.RegisterAttached
            ("PreviewMouseDown", typeof(bool), typeof(PreviewMouseDownDependencyProperty),
            new PropertyMetadata(false, PreviewMouseDownEvent));

        /// <summary>
        /// PreviewMouseDownEvent
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void PreviewMouseDownEvent(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CheckBox)
                {

                CheckBox cb = (CheckBox)d;
                // Removing the handler before adding it keeps at most one handler on the box, and
                // setting the property to false leaves it detached.
                cb.PreviewMouseDown -= OnCheckBoxPreviewMouseDown;
                if ((bool)e.NewValue)
                    cb.PreviewMouseDown += OnCheckBoxPreviewMouseDown;
                }
        }

        private static void OnCheckBoxPreviewMouseDown(object s, MouseButtonEventArgs arg)
        {
            CheckBox cb = (CheckBox)s;
            // IsChecked is nullable, so a box in the indeterminate null state stays null when
            // pressed.
            cb.IsChecked = !cb.IsChecked;
            // Marking the event handled stops later handlers that ignore handled events, so the
            // box's normal click handling does not toggle it a second time.
            arg.Handled = true;
        }
    }
}
