// Stand-in for the Telerik rich-text colour picker (Telerik.Windows.Controls.RichTextBoxUI.ColorPickers):
// a drop-down of the predefined colours whose pick is the picker's SelectedColor.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls.RichTextBoxUI.ColorPickers
{
    /// <summary>
    /// A ComboBox that lists every public static colour of WPF's Colors as a small swatch.
    /// SelectedColor is read-only here and gives black until a colour is picked. The title,
    /// automatic-colour text and opening options are stored but never used.
    /// </summary>
    public class FormattingColorPicker : ComboBox
    {
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            "Icon", typeof(ImageSource), typeof(FormattingColorPicker), new PropertyMetadata(null));

        public FormattingColorPicker()
        {
            this.ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static).Select(p => (Color)p.GetValue(null)).ToList();
            this.ItemTemplate = CreateSwatchTemplate();
            this.AutomaticColorText = "Automatic";
        }

        public ImageSource Icon
        {
            get { return (ImageSource)this.GetValue(IconProperty); }
            set { this.SetValue(IconProperty, value); }
        }

        public Color SelectedColor
        {
            get { return this.SelectedItem is Color ? (Color)this.SelectedItem : Colors.Black; }
        }

        public string AutomaticColorText { get; set; }

        public string PredefinedColorsTitle { get; set; }

        public bool OpenOnClick { get; set; }

        public bool OpenOnFocus { get; set; }

        private static DataTemplate CreateSwatchTemplate()
        {
            FrameworkElementFactory swatch = new FrameworkElementFactory(typeof(Border));
            swatch.SetValue(FrameworkElement.WidthProperty, 16d);
            swatch.SetValue(FrameworkElement.HeightProperty, 12d);
            swatch.SetBinding(Border.BackgroundProperty, new System.Windows.Data.Binding { Converter = new ColorToBrushConverter() });
            return new DataTemplate { VisualTree = swatch };
        }

        private sealed class ColorToBrushConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is Color ? new SolidColorBrush((Color)value) : null;
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is SolidColorBrush ? ((SolidColorBrush)value).Color : default(Color);
            }
        }
    }
}
