using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard
{
    /// <summary>
    /// One tile of the dashboard: holds the panel view shown in it, under a Maximise button (a
    /// Minimise button while the tile is maximised) that asks its dashboard to show the tile named
    /// by its content key alone, or all the tiles again.
    /// </summary>
    public class DashboardTile : ContentControl
    {
        public static readonly DependencyProperty ContentKeyProperty = DependencyProperty.Register("ContentKey", typeof(string), typeof(DashboardTile), new PropertyMetadata(null));
        public static readonly DependencyProperty IsMaximizedProperty = DependencyProperty.Register("IsMaximized", typeof(bool), typeof(DashboardTile), new PropertyMetadata(false));

        public DashboardTile()
        {
            var maximize = new FrameworkElementFactory(typeof(Button), "PART_Maximize");
            maximize.SetValue(ContentProperty, "Maximise");
            maximize.SetValue(ButtonBase.CommandProperty, Dashboard.MaximizeCommand);
            maximize.SetBinding(ButtonBase.CommandParameterProperty, new Binding("ContentKey") { RelativeSource = RelativeSource.TemplatedParent });

            var minimize = new FrameworkElementFactory(typeof(Button), "PART_Minimize");
            minimize.SetValue(ContentProperty, "Minimise");
            minimize.SetValue(ButtonBase.CommandProperty, Dashboard.MinimizeCommand);
            minimize.SetValue(VisibilityProperty, Visibility.Collapsed);

            var buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Top);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Right);
            buttons.AppendChild(maximize);
            buttons.AppendChild(minimize);

            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(buttons);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));

            var template = new ControlTemplate(typeof(DashboardTile)) { VisualTree = panel };
            var maximized = new Trigger { Property = IsMaximizedProperty, Value = true };
            maximized.Setters.Add(new Setter(VisibilityProperty, Visibility.Collapsed, "PART_Maximize"));
            maximized.Setters.Add(new Setter(VisibilityProperty, Visibility.Visible, "PART_Minimize"));
            template.Triggers.Add(maximized);
            Template = template;
        }

        /// <summary>The key the dashboard's view model names this tile's content by.</summary>
        public string ContentKey { get { return (string)GetValue(ContentKeyProperty); } set { SetValue(ContentKeyProperty, value); } }

        /// <summary>True while the tile is shown alone, maximised.</summary>
        public bool IsMaximized { get { return (bool)GetValue(IsMaximizedProperty); } set { SetValue(IsMaximizedProperty, value); } }
    }
}
