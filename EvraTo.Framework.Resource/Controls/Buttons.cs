using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// Builds the content of the icon buttons: the icon (a path of the given geometry, or the
    /// given icon template) followed by the button's text.
    /// </summary>
    internal static class IconContent
    {
        /// <summary>
        /// A template showing the image file at the given path (absolute, or relative to the
        /// program's folder); null when there is no path or the file cannot be read.
        /// </summary>
        public static DataTemplate ImageTemplate(string imagePath)
        {
            if (string.IsNullOrWhiteSpace(imagePath))
            {
                return null;
            }

            try
            {
                string fullPath = System.IO.Path.IsPathRooted(imagePath) ? imagePath : System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, imagePath);
                if (!System.IO.File.Exists(fullPath))
                {
                    return null;
                }

                var image = new FrameworkElementFactory(typeof(Image));
                image.SetValue(Image.SourceProperty, new System.Windows.Media.Imaging.BitmapImage(new System.Uri(System.IO.Path.GetFullPath(fullPath))));
                return new DataTemplate { VisualTree = image };
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The content for an icon and a text; null when there is neither.
        /// </summary>
        public static object Build(Geometry pathData, object iconTemplate, double iconWidth, string text, Brush foreground)
        {
            FrameworkElement icon = null;
            if (pathData != null)
            {
                Path path = new Path { Data = pathData, Stretch = Stretch.Uniform, Fill = foreground ?? Brushes.Black };
                if (iconWidth > 0)
                {
                    path.Width = iconWidth;
                    path.Height = iconWidth;
                }

                icon = path;
            }
            else if (iconTemplate is DataTemplate)
            {
                icon = new ContentPresenter { ContentTemplate = (DataTemplate)iconTemplate };
                if (iconWidth > 0)
                {
                    icon.Width = iconWidth;
                }
            }

            if (string.IsNullOrEmpty(text))
            {
                return icon;
            }

            TextBlock label = new TextBlock { Text = text, VerticalAlignment = VerticalAlignment.Center };
            if (icon == null)
            {
                return label;
            }

            label.Margin = new Thickness(4, 0, 0, 0);
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(icon);
            panel.Children.Add(label);
            return panel;
        }
    }

    /// <summary>
    /// A button that shows an icon (a geometry or an icon template) and an optional text.
    /// </summary>
    public class PathButton : RadButton
    {
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(PathButton), new PropertyMetadata(null, OnIconChanged));
        public static readonly DependencyProperty IconTemplateKeyProperty = DependencyProperty.Register("IconTemplateKey", typeof(object), typeof(PathButton), new PropertyMetadata(null, OnIconChanged));
        public static readonly DependencyProperty IconWidthProperty = DependencyProperty.Register("IconWidth", typeof(double), typeof(PathButton), new PropertyMetadata(0d, OnIconChanged));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(PathButton), new PropertyMetadata(null, OnIconChanged));
        public static readonly DependencyProperty FontThemeProperty = DependencyProperty.Register("FontTheme", typeof(string), typeof(PathButton), new PropertyMetadata(null));
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(string), typeof(PathButton), new PropertyMetadata(null, OnIconChanged));
        public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register("DisplayMode", typeof(PathButtonDisplayMode), typeof(PathButton), new PropertyMetadata(PathButtonDisplayMode.ImageAndText, OnIconChanged));

        private object _builtContent;

        /// <summary>The geometry of the icon.</summary>
        public Geometry PathData { get { return (Geometry)GetValue(PathDataProperty); } set { SetValue(PathDataProperty, value); } }

        /// <summary>The icon template (a DataTemplate resource), used when there is no PathData.</summary>
        public object IconTemplateKey { get { return GetValue(IconTemplateKeyProperty); } set { SetValue(IconTemplateKeyProperty, value); } }

        /// <summary>The width (and height) of the icon; 0 sizes it by the button.</summary>
        public double IconWidth { get { return (double)GetValue(IconWidthProperty); } set { SetValue(IconWidthProperty, value); } }

        /// <summary>The text shown after the icon.</summary>
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        /// <summary>The name of the font theme of the button's text.</summary>
        public string FontTheme { get { return (string)GetValue(FontThemeProperty); } set { SetValue(FontThemeProperty, value); } }

        /// <summary>The path of an image file shown as the icon when there is no geometry or template.</summary>
        public string Image { get { return (string)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }

        /// <summary>How the icon and the text are shown.</summary>
        public PathButtonDisplayMode DisplayMode { get { return (PathButtonDisplayMode)GetValue(DisplayModeProperty); } set { SetValue(DisplayModeProperty, value); } }

        /// <summary>
        /// Shows the icon and text as the content, unless the content was set directly.
        /// </summary>
        private static void OnIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PathButton button = (PathButton)d;
            if (button.Content != null && button.Content != button._builtContent)
            {
                return;
            }

            button._builtContent = IconContent.Build(button.PathData, button.IconTemplateKey ?? IconContent.ImageTemplate(button.Image), button.IconWidth, button.Text, button.Foreground);
            button.Content = button._builtContent;
        }
    }

    /// <summary>How a PathButton shows its icon and text.</summary>
    public enum PathButtonDisplayMode
    {
        /// <summary>The image, then the text.</summary>
        ImageAndText
    }

    /// <summary>A toggle button of the toolbars (icon buttons that stay pressed).</summary>
    public class PathToggleButton : RadToggleButton
    {
    }

    /// <summary>A toolbar button that opens its drop-down content.</summary>
    public class PathDropDownButton : RadDropDownButton
    {
    }

    /// <summary>The plain button of the library's views.</summary>
    public class Button : RadButton
    {
    }

    /// <summary>A ribbon group's icon button.</summary>
    public class RibbonGroupBoxButton : PathButton
    {
    }

    /// <summary>
    /// A ribbon group's icon button that, in drop-down mode, opens the list of its items
    /// (DropdownItemsSource).
    /// </summary>
    public class ExtendRibbonGroupBoxButton : RadDropDownButton
    {
        public static readonly DependencyProperty IconTemplateKeyProperty = DependencyProperty.Register("IconTemplateKey", typeof(object), typeof(ExtendRibbonGroupBoxButton), new PropertyMetadata(null, OnChanged));
        public static readonly DependencyProperty DropdownItemsSourceProperty = DependencyProperty.Register("DropdownItemsSource", typeof(IEnumerable), typeof(ExtendRibbonGroupBoxButton), new PropertyMetadata(null, OnChanged));
        public static readonly DependencyProperty IsShowDropdownModeProperty = DependencyProperty.Register("IsShowDropdownMode", typeof(bool), typeof(ExtendRibbonGroupBoxButton), new PropertyMetadata(false, OnChanged));

        /// <summary>The icon template (a DataTemplate resource).</summary>
        public object IconTemplateKey { get { return GetValue(IconTemplateKeyProperty); } set { SetValue(IconTemplateKeyProperty, value); } }

        /// <summary>The items listed in the drop-down.</summary>
        public IEnumerable DropdownItemsSource { get { return (IEnumerable)GetValue(DropdownItemsSourceProperty); } set { SetValue(DropdownItemsSourceProperty, value); } }

        /// <summary>True: the button opens the drop-down list; false: it is a plain button.</summary>
        public bool IsShowDropdownMode { get { return (bool)GetValue(IsShowDropdownModeProperty); } set { SetValue(IsShowDropdownModeProperty, value); } }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ExtendRibbonGroupBoxButton button = (ExtendRibbonGroupBoxButton)d;
            button.Content = IconContent.Build(null, button.IconTemplateKey, 0, null, button.Foreground);
            button.DropDownContent = button.IsShowDropdownMode ? new ItemsControl { ItemsSource = button.DropdownItemsSource } : null;
        }
    }

    /// <summary>
    /// A button that opens a call-out holding further buttons (its child elements).
    /// </summary>
    [ContentProperty("Buttons")]
    public class VButtonCallOut : RadDropDownButton
    {
        public VButtonCallOut()
        {
            Buttons = new ObservableCollection<object>();
            DropDownContent = new ItemsControl { ItemsSource = Buttons };
        }

        /// <summary>The buttons shown in the call-out.</summary>
        public ObservableCollection<object> Buttons { get; private set; }
    }

    /// <summary>The row of chat buttons of a view.</summary>
    public class VChatButtons : StackPanel
    {
        public VChatButtons()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    /// <summary>The drop-down button that opens a module's chats.</summary>
    public class VChatDropDownButton : RadDropDownButton
    {
    }
}
