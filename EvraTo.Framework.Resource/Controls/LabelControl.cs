using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// The field label of the forms: shows its text (Text, Label or LabelText) with an icon
    /// before it and a red asterisk after it when the field is mandatory. Content written as
    /// child elements is shown as it is.
    /// </summary>
    public class LabelControl : Label
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnShownChanged));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnShownChanged));
        public static readonly DependencyProperty LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnShownChanged));
        public static readonly DependencyProperty IsMandatoryProperty = DependencyProperty.Register("IsMandatory", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnShownChanged));
        public static readonly DependencyProperty IsManadatoryProperty = DependencyProperty.Register("IsManadatory", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnShownChanged));
        public static readonly DependencyProperty IsAlwaysMandatorySignProperty = DependencyProperty.Register("IsAlwaysMandatorySign", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnShownChanged));
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(Geometry), typeof(LabelControl), new PropertyMetadata(null, OnShownChanged));
        public static readonly DependencyProperty PaddingRightProperty = DependencyProperty.Register("PaddingRight", typeof(double), typeof(LabelControl), new PropertyMetadata(0d, OnShownChanged));
        public static readonly DependencyProperty CSVKeyNameProperty = DependencyProperty.Register("CSVKeyName", typeof(string), typeof(LabelControl), new PropertyMetadata(null));

        private object _builtContent;

        /// <summary>The text of the label.</summary>
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        /// <summary>The text of the label, when Text is not set.</summary>
        public string Label { get { return (string)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }

        /// <summary>The text of the label, when neither Text nor Label is set.</summary>
        public string LabelText { get { return (string)GetValue(LabelTextProperty); } set { SetValue(LabelTextProperty, value); } }

        /// <summary>True marks the field as mandatory.</summary>
        public bool IsMandatory { get { return (bool)GetValue(IsMandatoryProperty); } set { SetValue(IsMandatoryProperty, value); } }

        /// <summary>True marks the field as mandatory (the name some views use).</summary>
        public bool IsManadatory { get { return (bool)GetValue(IsManadatoryProperty); } set { SetValue(IsManadatoryProperty, value); } }

        /// <summary>True shows the mandatory sign whatever IsMandatory says.</summary>
        public bool IsAlwaysMandatorySign { get { return (bool)GetValue(IsAlwaysMandatorySignProperty); } set { SetValue(IsAlwaysMandatorySignProperty, value); } }

        /// <summary>The icon before the text.</summary>
        public Geometry Icon { get { return (Geometry)GetValue(IconProperty); } set { SetValue(IconProperty, value); } }

        /// <summary>The space after the text.</summary>
        public double PaddingRight { get { return (double)GetValue(PaddingRightProperty); } set { SetValue(PaddingRightProperty, value); } }

        /// <summary>The localisation key of the text.</summary>
        public string CSVKeyName { get { return (string)GetValue(CSVKeyNameProperty); } set { SetValue(CSVKeyNameProperty, value); } }

        /// <summary>The text shown: Text, else Label, else LabelText.</summary>
        internal static string ShownText(string text, string label, string labelText)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }

            return !string.IsNullOrEmpty(label) ? label : labelText;
        }

        /// <summary>Whether the asterisk is shown.</summary>
        internal static bool ShowsMandatorySign(bool isMandatory, bool isManadatory, bool isAlwaysMandatorySign)
        {
            return isMandatory || isManadatory || isAlwaysMandatorySign;
        }

        private static void OnShownChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LabelControl control = (LabelControl)d;
            if (control.Content != null && control.Content != control._builtContent)
            {
                return;
            }

            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, control.PaddingRight, 0) };
            if (control.Icon != null)
            {
                panel.Children.Add(new Path { Data = control.Icon, Stretch = Stretch.Uniform, Fill = control.Foreground ?? Brushes.Black, Width = 12, Height = 12, Margin = new Thickness(0, 0, 4, 0) });
            }

            panel.Children.Add(new TextBlock { Text = ShownText(control.Text, control.Label, control.LabelText), VerticalAlignment = VerticalAlignment.Center });
            if (ShowsMandatorySign(control.IsMandatory, control.IsManadatory, control.IsAlwaysMandatorySign))
            {
                panel.Children.Add(new TextBlock { Text = "*", Foreground = Brushes.Red, Margin = new Thickness(2, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center });
            }

            control._builtContent = panel;
            control.Content = panel;
        }
    }
}
