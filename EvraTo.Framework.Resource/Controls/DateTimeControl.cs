/*
 * Builds a date-time field in code: a picker, a clear button and a flag text, laid out in a dock
 * panel that becomes the control's content. The picker's selected value and the DateTime property
 * are bound two-way, so the picker, the clear button and any outer binding all read and write one
 * value. The other properties push each change straight into the button or text block made in the
 * constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// A date and time field: a date-time picker bound to DateTime, a clear button (HasClearButton)
    /// and a flag label after it (e.g. the time zone).
    /// </summary>
    public class DateTimeControl : ContentControl
    {
        /// <summary>
        /// Two-way by default, so a binding set on DateTime from outside carries picker edits and
        /// clears back to its source without naming a mode.
        /// </summary>
        public static readonly DependencyProperty DateTimeProperty = DependencyProperty.Register("DateTime", typeof(DateTime?), typeof(DateTimeControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// The callback runs only on a change, so the default false relies on the button starting
        /// Collapsed in the constructor.
        /// </summary>
        public static readonly DependencyProperty HasClearButtonProperty = DependencyProperty.Register("HasClearButton", typeof(bool), typeof(DateTimeControl), new PropertyMetadata(false, (d, e) => ((DateTimeControl)d)._clearButton.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed));
        public static readonly DependencyProperty FlagLabelProperty = DependencyProperty.Register("FlagLabel", typeof(string), typeof(DateTimeControl), new PropertyMetadata(null, (d, e) => ((DateTimeControl)d)._flag.Text = (string)e.NewValue));
        /// <summary>
        /// The default Visible matches a new TextBlock, so the flag is correct before any change
        /// fires the callback.
        /// </summary>
        public static readonly DependencyProperty FlagLabelVisibilityProperty = DependencyProperty.Register("FlagLabelVisibility", typeof(Visibility), typeof(DateTimeControl), new PropertyMetadata(Visibility.Visible, (d, e) => ((DateTimeControl)d)._flag.Visibility = (Visibility)e.NewValue));
        public static readonly DependencyProperty IsTimezoneAvaliableProperty = DependencyProperty.Register("IsTimezoneAvaliable", typeof(bool), typeof(DateTimeControl), new PropertyMetadata(true));

        private readonly System.Windows.Controls.Button _clearButton;
        private readonly TextBlock _flag;

        public DateTimeControl()
        {
            RadDateTimePicker picker = new RadDateTimePicker();
            // Source is this control, so the picker follows DateTime whatever DataContext it
            // inherits.
            picker.SetBinding(RadDateTimePicker.SelectedValueProperty, new Binding("DateTime") { Source = this, Mode = BindingMode.TwoWay });
            _clearButton = new System.Windows.Controls.Button { Content = "x", Visibility = Visibility.Collapsed, Margin = new Thickness(2, 0, 0, 0) };
            // Setting null flows through the binding to empty the picker, and to any outer two-way
            // binding.
            _clearButton.Click += (s, e) => DateTime = null;
            _flag = new TextBlock { Margin = new Thickness(4, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };

            DockPanel panel = new DockPanel();
            // In a dock panel, children docked Right stack leftwards in the order they are added,
            // and the last child fills what is left. So the flag goes first (far right), then the
            // button, and the picker last takes the remaining width: picker | x | flag.
            DockPanel.SetDock(_flag, Dock.Right);
            DockPanel.SetDock(_clearButton, Dock.Right);
            panel.Children.Add(_flag);
            panel.Children.Add(_clearButton);
            panel.Children.Add(picker);
            Content = panel;
        }

        /// <summary>The date and time; null when empty.</summary>
        public DateTime? DateTime { get { return (DateTime?)GetValue(DateTimeProperty); } set { SetValue(DateTimeProperty, value); } }

        /// <summary>True shows the button that empties the field.</summary>
        public bool HasClearButton { get { return (bool)GetValue(HasClearButtonProperty); } set { SetValue(HasClearButtonProperty, value); } }

        /// <summary>The text after the field.</summary>
        public string FlagLabel { get { return (string)GetValue(FlagLabelProperty); } set { SetValue(FlagLabelProperty, value); } }

        /// <summary>Whether the text after the field is shown.</summary>
        public Visibility FlagLabelVisibility { get { return (Visibility)GetValue(FlagLabelVisibilityProperty); } set { SetValue(FlagLabelVisibilityProperty, value); } }

        /// <summary>Whether the time zone may be chosen.</summary>
        public bool IsTimezoneAvaliable { get { return (bool)GetValue(IsTimezoneAvaliableProperty); } set { SetValue(IsTimezoneAvaliableProperty, value); } }
    }
}
