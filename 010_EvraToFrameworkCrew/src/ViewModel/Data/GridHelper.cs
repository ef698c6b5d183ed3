/*
 * Attached properties that let bindings shape a WPF Grid. Row and column counts set on a Grid
 * rebuild its row and column definitions. Row, column and column span values set on a child
 * element are copied to the standard Grid.Row, Grid.Column and Grid.ColumnSpan. Copying waits for
 * the element's Loaded event when the element is not loaded yet. Rebuilt definitions take their
 * size from the default height and width properties, read at rebuild time.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GridHelper
    {
        #region Dependency Poperties


        #region Grid Properties

        /// <summary>
        /// Accessor pair for the attached property; it unboxes the stored value, which is 0 when
        /// never set.
        /// </summary>
        public static int GetGridRowIndex(FrameworkElement control)
        {
            return (int)control.GetValue(GridRowIndexProperty);
        }

        public static void SetGridRowIndex(FrameworkElement control, int value)
        {
            control.SetValue(GridRowIndexProperty, value);
        }

        public static int GetGridColumnIndex(FrameworkElement control)
        {
            return (int)control.GetValue(GridColumnIndexProperty);
        }

        public static void SetGridColumnIndex(FrameworkElement control, int value)
        {
            control.SetValue(GridColumnIndexProperty, value);
        }

        public static int GetGridColumnSpanIndex(FrameworkElement control)
        {
            return (int)control.GetValue(GridColumnSpanIndexProperty);
        }

        public static void SetGridColumnSpanIndex(FrameworkElement control, int value)
        {
            control.SetValue(GridColumnSpanIndexProperty, value);
        }

        /// <summary>
        /// WPF raises the change callback only when the effective value changes, so setting 0 on a
        /// fresh element never calls Grid.SetRow, which already defaults to 0.
        /// </summary>
        public static readonly DependencyProperty GridRowIndexProperty = DependencyProperty.RegisterAttached("GridRowIndex", typeof(int), typeof(GridHelper), new PropertyMetadata(0, OnGridRowIndexChanged));
        public static readonly DependencyProperty GridColumnIndexProperty = DependencyProperty.RegisterAttached("GridColumnIndex", typeof(int), typeof(GridHelper), new PropertyMetadata(0, OnGridColumnIndexChanged));
        public static readonly DependencyProperty GridColumnSpanIndexProperty = DependencyProperty.RegisterAttached("GridColumnSpanIndex", typeof(int), typeof(GridHelper), new PropertyMetadata(0, OnGridColumnSpanIndexChanged));

        public static int GetGridRowDefinationCount(Grid grid)
        {
            return (int)grid.GetValue(GridRowDefinationCountProperty);
        }

        public static void SetGridRowDefinationCount(Grid grid, int value)
        {
            grid.SetValue(GridRowDefinationCountProperty, value);
        }

        public static int GetGridColumnDefinationCount(Grid grid)
        {
            return (int)grid.GetValue(GridColumnDefinationCountProperty);
        }

        public static void SetGridColumnDefinationCount(Grid grid, int value)
        {
            grid.SetValue(GridColumnDefinationCountProperty, value);
        }

        public static GridLength GetDefaultColumnWidth(FrameworkElement element)
        {
            return (GridLength)element.GetValue(DefaultColumnWidthProperty);
        }

        public static void SetDefaultColumnWidth(FrameworkElement element, GridLength value)
        {
            element.SetValue(DefaultColumnWidthProperty, value);
        }

        public static GridLength GetDefaultRowHeight(FrameworkElement element)
        {
            return (GridLength)element.GetValue(DefaultRowHeightProperty);
        }

        public static void SetDefaultRowHeight(FrameworkElement element, GridLength value)
        {
            element.SetValue(DefaultRowHeightProperty, value);
        }


        /// <summary>
        /// Changing either count clears and rebuilds every definition of that kind, so definitions
        /// added any other way are lost. Example: setting the row count to 3 on a grid with 5 rows
        /// leaves exactly 3 rows, each with the current default height.
        /// </summary>
        public static readonly DependencyProperty GridRowDefinationCountProperty = DependencyProperty.RegisterAttached("GridRowDefinationCount", typeof(int), typeof(GridHelper), new PropertyMetadata(0, OnGridRowDefinationCountChanged));
        public static readonly DependencyProperty GridColumnDefinationCountProperty = DependencyProperty.RegisterAttached("GridColumnDefinationCount", typeof(int), typeof(GridHelper), new PropertyMetadata(0, OnGridColumnDefinationCountChanged));

        /// <summary>
        /// Defaults to Auto. The size is read only when a count changes, so it must be set before
        /// the count or the rebuilt definitions keep the earlier size.
        /// </summary>
        public static readonly DependencyProperty DefaultRowHeightProperty = DependencyProperty.RegisterAttached("DefaultRowHeight", typeof(GridLength), typeof(GridHelper), new PropertyMetadata(GridLength.Auto));
        public static readonly DependencyProperty DefaultColumnWidthProperty = DependencyProperty.RegisterAttached("DefaultColumnWidth", typeof(GridLength), typeof(GridHelper), new PropertyMetadata(GridLength.Auto));

        public static void OnGridRowIndexChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            FrameworkElement element = target as FrameworkElement;
            if (element != null && eventArg.NewValue != null)
            {
                // Declared before it is assigned so the lambda can unsubscribe itself, which makes
                // each registration run once.
                RoutedEventHandler onLoaded = null;
                onLoaded = (s, e) =>
                {
                    element.Loaded -= onLoaded;
                    // Uses the captured eventArg, so a deferred run applies the value from this
                    // particular change.
                    Grid.SetRow(element, (int)eventArg.NewValue);
                };

                // An element that is already loaded is updated at once by calling the handler
                // directly; its unsubscribe then has no effect, since it was never added.
                if (element.IsLoaded)
                {
                    onLoaded(null, null);
                }
                else
                {
                    element.Loaded += onLoaded;
                }
            }
        }

        /// <summary>
        /// Same deferred pattern as the row callback, applied through Grid.SetColumn.
        /// </summary>
        public static void OnGridColumnIndexChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            FrameworkElement element = target as FrameworkElement;
            if (element != null && eventArg.NewValue != null)
            {
                RoutedEventHandler onLoaded = null;
                onLoaded = (s, e) =>
                {
                    element.Loaded -= onLoaded;
                    Grid.SetColumn(element, (int)eventArg.NewValue);
                };

                if (element.IsLoaded)
                {
                    onLoaded(null, null);
                }
                else
                {
                    element.Loaded += onLoaded;
                }
            }
        }

        /// <summary>
        /// Same deferred pattern, applied through Grid.SetColumnSpan, which accepts only values of
        /// 1 or more.
        /// </summary>
        public static void OnGridColumnSpanIndexChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            FrameworkElement element = target as FrameworkElement;
            if (element != null && eventArg.NewValue != null)
            {
                RoutedEventHandler onLoaded = null;
                onLoaded = (s, e) =>
                {
                    element.Loaded -= onLoaded;
                    Grid.SetColumnSpan(element, (int)eventArg.NewValue);
                };

                if (element.IsLoaded)
                {
                    onLoaded(null, null);
                }
                else
                {
                    element.Loaded += onLoaded;
                }
            }
        }

        /// <summary>
        /// Clears RowDefinitions before building the new ones; Enumerable.Range throws for a
        /// negative count, after the clear has already run.
        /// </summary>
        private static void OnGridRowDefinationCountChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            Grid grid = target as Grid;
            if (grid != null)
            {
                grid.RowDefinitions.Clear();
                if (eventArg.NewValue != null)
                {
                    // Each new row reads the grid's DefaultRowHeight at this moment.
                    Enumerable.Range(0, (int)eventArg.NewValue).Select(x => new RowDefinition() { Height = GetDefaultRowHeight(grid) }).ToList().ForEach(row => grid.RowDefinitions.Add(row));
                }
            }
        }

        /// <summary>
        /// Column counterpart of the row rebuild, sized from DefaultColumnWidth.
        /// </summary>
        private static void OnGridColumnDefinationCountChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            Grid grid = target as Grid;
            if (grid != null)
            {
                grid.ColumnDefinitions.Clear();
                if (eventArg.NewValue != null)
                {
                    Enumerable.Range(0, (int)eventArg.NewValue).Select(x => new ColumnDefinition() { Width = GetDefaultColumnWidth(grid) }).ToList().ForEach(row => grid.ColumnDefinitions.Add(row));
                }
            }
        }
        #endregion Grid Properties

        #endregion Dependency Poperties
    }
}
