/*
 * Shows a form label and an optional field from a template it builds in code. The text properties
 * Text, Label and LabelText feed Content through OnTextChanged, but only while Content is empty or
 * still holds the string this control put there. The three mandatory flags are folded into the
 * read-only MandatorySignVisibility, which the template's asterisk binds to. In the template,
 * icon, text and asterisk sit in a horizontal stack docked left, whose right margin comes from
 * PaddingRight. The Field presenter is the DockPanel's last child, so it fills the rest.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// The field label of the forms: shows its text (Content, else Text, Label or LabelText) with an
    /// icon before it and a red asterisk after it when the field is mandatory; a field written as
    /// its child element is shown after the label.
    /// </summary>
    [ContentProperty("Field")]
    public class LabelControl : Label
    {
        /// <summary>
        /// Filled by the child element written inside the label, because of
        /// ContentProperty("Field"); the template's second ContentPresenter shows it.
        /// </summary>
        public static readonly DependencyProperty FieldProperty = DependencyProperty.Register("Field", typeof(object), typeof(LabelControl), new PropertyMetadata(null));
        /// <summary>
        /// Text, Label and LabelText share OnTextChanged, so a change to any of them recomputes the
        /// shown text with the same priority.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnTextChanged));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnTextChanged));
        public static readonly DependencyProperty LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(LabelControl), new PropertyMetadata(null, OnTextChanged));
        /// <summary>
        /// These three flags share OnMandatoryChanged. Their defaults are false and the callback
        /// runs only on a change, which matches the Collapsed default of the sign.
        /// </summary>
        public static readonly DependencyProperty IsMandatoryProperty = DependencyProperty.Register("IsMandatory", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnMandatoryChanged));
        public static readonly DependencyProperty IsManadatoryProperty = DependencyProperty.Register("IsManadatory", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnMandatoryChanged));
        public static readonly DependencyProperty IsAlwaysMandatorySignProperty = DependencyProperty.Register("IsAlwaysMandatorySign", typeof(bool), typeof(LabelControl), new PropertyMetadata(false, OnMandatoryChanged));
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(Geometry), typeof(LabelControl), new PropertyMetadata(null));
        /// <summary>
        /// Read by the template through RightMarginConverter, which turns it into the gap to the
        /// right of the label text.
        /// </summary>
        public static readonly DependencyProperty PaddingRightProperty = DependencyProperty.Register("PaddingRight", typeof(double), typeof(LabelControl), new PropertyMetadata(0d));
        public static readonly DependencyProperty CSVKeyNameProperty = DependencyProperty.Register("CSVKeyName", typeof(string), typeof(LabelControl), new PropertyMetadata(null));

        /// <summary>
        /// Registered read-only, so only code holding this key, inside this class, can set it;
        /// bindings and callers can only read it.
        /// </summary>
        private static readonly DependencyPropertyKey MandatorySignVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("MandatorySignVisibility", typeof(Visibility), typeof(LabelControl), new PropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty MandatorySignVisibilityProperty = MandatorySignVisibilityPropertyKey.DependencyProperty;

        /// <summary>
        /// The exact string instance OnTextChanged last put into Content. It lets the control tell
        /// its own content apart from content a caller set.
        /// </summary>
        private string _shownText;

        public LabelControl()
        {
            // Set as a local value, so it takes precedence over a Template setter in a style.
            Template = BuildTemplate();
        }

        /// <summary>The field shown after the label (the child element).</summary>
        public object Field { get { return GetValue(FieldProperty); } set { SetValue(FieldProperty, value); } }

        /// <summary>The text of the label, when Content is not set.</summary>
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        /// <summary>The text of the label, when neither Content nor Text is set.</summary>
        public string Label { get { return (string)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }

        /// <summary>The text of the label, when neither Content, Text nor Label is set.</summary>
        public string LabelText { get { return (string)GetValue(LabelTextProperty); } set { SetValue(LabelTextProperty, value); } }

        /// <summary>True marks the field as mandatory.</summary>
        public bool IsMandatory { get { return (bool)GetValue(IsMandatoryProperty); } set { SetValue(IsMandatoryProperty, value); } }

        /// <summary>True marks the field as mandatory (the name some views use).</summary>
        public bool IsManadatory { get { return (bool)GetValue(IsManadatoryProperty); } set { SetValue(IsManadatoryProperty, value); } }

        /// <summary>True shows the mandatory sign whatever IsMandatory says.</summary>
        public bool IsAlwaysMandatorySign { get { return (bool)GetValue(IsAlwaysMandatorySignProperty); } set { SetValue(IsAlwaysMandatorySignProperty, value); } }

        /// <summary>The icon before the text.</summary>
        public Geometry Icon { get { return (Geometry)GetValue(IconProperty); } set { SetValue(IconProperty, value); } }

        /// <summary>The space between the label and the field.</summary>
        public double PaddingRight { get { return (double)GetValue(PaddingRightProperty); } set { SetValue(PaddingRightProperty, value); } }

        /// <summary>The localisation key of the text.</summary>
        public string CSVKeyName { get { return (string)GetValue(CSVKeyNameProperty); } set { SetValue(CSVKeyNameProperty, value); } }

        /// <summary>Whether the red asterisk is shown.</summary>
        public Visibility MandatorySignVisibility { get { return (Visibility)GetValue(MandatorySignVisibilityProperty); } }

        /// <summary>The text shown when no content is given: Text, else Label, else LabelText.</summary>
        internal static string ShownText(string text, string label, string labelText)
        {
            // Empty and null count alike. For example, text "", label "Name" and labelText "Code"
            // give "Name".
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }

            // When all three are empty, labelText is returned as it is, so the result may be null
            // or "".
            return !string.IsNullOrEmpty(label) ? label : labelText;
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LabelControl control = (LabelControl)d;
            // Content set by a caller wins and is left alone. The check is by reference, so a
            // caller-set string equal to _shownText but a different instance also counts as
            // foreign. Null Content falls through and is recomputed.
            if (control.Content != null && !ReferenceEquals(control.Content, control._shownText))
            {
                return;
            }

            // The instance is stored before it is assigned, so the next change recognises it as
            // the control's own. A null result makes Content null, which passes the guard later.
            control._shownText = ShownText(control.Text, control.Label, control.LabelText);
            control.Content = control._shownText;
        }

        private static void OnMandatoryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LabelControl control = (LabelControl)d;
            // The sign shows if any one of the three flags is true.
            bool shown = control.IsMandatory || control.IsManadatory || control.IsAlwaysMandatorySign;
            control.SetValue(MandatorySignVisibilityPropertyKey, shown ? Visibility.Visible : Visibility.Collapsed);
        }

        /// <summary>
        /// Icon, text and asterisk on the left; the field fills the rest.
        /// </summary>
        private static ControlTemplate BuildTemplate()
        {
            FrameworkElementFactory icon = new FrameworkElementFactory(typeof(Path));
            // Uniform stretch inside a 12 by 12 limit keeps any geometry's proportions at icon
            // size.
            icon.SetValue(Path.StretchProperty, Stretch.Uniform);
            icon.SetValue(FrameworkElement.MaxWidthProperty, 12d);
            icon.SetValue(FrameworkElement.MaxHeightProperty, 12d);
            icon.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 0, 4, 0));
            // The icon is painted with the control's Foreground, so it takes the same colour as
            // the text.
            icon.SetValue(Shape.FillProperty, new TemplateBindingExtension(ForegroundProperty));
            icon.SetValue(Path.DataProperty, new TemplateBindingExtension(IconProperty));

            FrameworkElementFactory text = new FrameworkElementFactory(typeof(ContentPresenter));
            // ContentTemplate is passed along too, so a caller's template for Content still
            // applies.
            text.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            text.SetValue(ContentPresenter.ContentTemplateProperty, new TemplateBindingExtension(ContentTemplateProperty));
            text.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);

            FrameworkElementFactory sign = new FrameworkElementFactory(typeof(TextBlock));
            sign.SetValue(TextBlock.TextProperty, "*");
            sign.SetValue(TextBlock.ForegroundProperty, Brushes.Red);
            sign.SetValue(FrameworkElement.MarginProperty, new Thickness(2, 0, 0, 0));
            // Bound to the read-only visibility that OnMandatoryChanged keeps up to date.
            sign.SetValue(UIElement.VisibilityProperty, new TemplateBindingExtension(MandatorySignVisibilityProperty));

            FrameworkElementFactory label = new FrameworkElementFactory(typeof(StackPanel));
            label.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            // Docked left. The field presenter, appended last, fills the remaining width because a
            // DockPanel fills its last child by default.
            label.SetValue(DockPanel.DockProperty, Dock.Left);
            // PaddingRight is a double, but Margin needs a Thickness, so the converter does the
            // conversion.
            label.SetBinding(FrameworkElement.MarginProperty, new Binding("PaddingRight") { RelativeSource = RelativeSource.TemplatedParent, Converter = new RightMarginConverter() });
            label.AppendChild(icon);
            label.AppendChild(text);
            label.AppendChild(sign);

            FrameworkElementFactory field = new FrameworkElementFactory(typeof(ContentPresenter));
            field.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(FieldProperty));

            FrameworkElementFactory root = new FrameworkElementFactory(typeof(DockPanel));
            root.SetValue(Panel.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            // The control's Padding becomes the outer margin of the whole layout, around both
            // label and field.
            root.SetValue(FrameworkElement.MarginProperty, new TemplateBindingExtension(PaddingProperty));
            root.AppendChild(label);
            root.AppendChild(field);

            // Typed for LabelControl so the TemplateBindings above resolve against its properties.
            return new ControlTemplate(typeof(LabelControl)) { VisualTree = root };
        }

        /// <summary>Turns a width into a right margin.</summary>
        private sealed class RightMarginConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // For example, 8 gives Thickness(0,0,8,0). Anything that is not a double, such as
                // null, gives a zero margin.
                return new Thickness(0, 0, value is double ? (double)value : 0d, 0);
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // The Margin binding only flows from PaddingRight to the element, so this
                // direction is not used by it.
                throw new System.NotSupportedException();
            }
        }
    }
}
