using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard
{
    /// <summary>
    /// The superintendent dashboard's frame as the start view places it: the ribbon groups, the
    /// overview and vessel panels and the dashboard tiles, shown in the order they are declared.
    /// One tile at a time can be maximised: MaximizedContentKey names it (the view model sets it when
    /// an overview count is opened, a tile's own button sets it back), and each change runs the
    /// minimising command for the tile left and the maximising command for the tile shown, with the
    /// tile's content key.
    /// </summary>
    public class Dashboard : ItemsControl
    {
        public static readonly DependencyProperty MaximizedContentKeyProperty = DependencyProperty.Register("MaximizedContentKey", typeof(string), typeof(Dashboard), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnMaximizedContentKeyChanged));
        public static readonly DependencyProperty MaximizingContentCommandProperty = DependencyProperty.Register("MaximizingContentCommand", typeof(ICommand), typeof(Dashboard), new PropertyMetadata(null));
        public static readonly DependencyProperty MinimizingContentCommandProperty = DependencyProperty.Register("MinimizingContentCommand", typeof(ICommand), typeof(Dashboard), new PropertyMetadata(null));

        /// <summary>Maximises the tile whose content key is the command's parameter.</summary>
        public static readonly RoutedCommand MaximizeCommand = new RoutedCommand("Maximize", typeof(Dashboard));

        /// <summary>Brings the maximised tile back to its place among the others.</summary>
        public static readonly RoutedCommand MinimizeCommand = new RoutedCommand("Minimize", typeof(Dashboard));

        public Dashboard()
        {
            // SetCurrentValue keeps the two-way binding to the view model's key.
            CommandBindings.Add(new CommandBinding(MaximizeCommand, (sender, e) => SetCurrentValue(MaximizedContentKeyProperty, e.Parameter as string)));
            CommandBindings.Add(new CommandBinding(MinimizeCommand, (sender, e) => SetCurrentValue(MaximizedContentKeyProperty, null)));
        }

        /// <summary>The content key of the maximised tile; null or empty when none is.</summary>
        public string MaximizedContentKey { get { return (string)GetValue(MaximizedContentKeyProperty); } set { SetValue(MaximizedContentKeyProperty, value); } }

        /// <summary>Run with a tile's content key when the tile is maximised.</summary>
        public ICommand MaximizingContentCommand { get { return (ICommand)GetValue(MaximizingContentCommandProperty); } set { SetValue(MaximizingContentCommandProperty, value); } }

        /// <summary>Run with a tile's content key when the tile is minimised.</summary>
        public ICommand MinimizingContentCommand { get { return (ICommand)GetValue(MinimizingContentCommandProperty); } set { SetValue(MinimizingContentCommandProperty, value); } }

        private static void OnMaximizedContentKeyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dashboard = (Dashboard)d;
            var oldKey = e.OldValue as string;
            var newKey = e.NewValue as string;

            if (!string.IsNullOrEmpty(oldKey))
            {
                Run(dashboard.MinimizingContentCommand, oldKey);
            }

            // The maximised tile is shown alone; the ribbon and the overview stay.
            foreach (var item in dashboard.Items)
            {
                var tile = item as DashboardTile;
                if (tile != null)
                {
                    tile.IsMaximized = !string.IsNullOrEmpty(newKey) && tile.ContentKey == newKey;
                    tile.Visibility = string.IsNullOrEmpty(newKey) || tile.IsMaximized ? Visibility.Visible : Visibility.Collapsed;
                }
            }

            if (!string.IsNullOrEmpty(newKey))
            {
                Run(dashboard.MaximizingContentCommand, newKey);
            }
        }

        private static void Run(ICommand command, string key)
        {
            if (command != null && command.CanExecute(key))
            {
                command.Execute(key);
            }
        }
    }
}
