// Stand-in for the Infragistics data presenter (DataPresenterBase, XamDataGrid, DataRecord,
// CellValuePresenter): a plain grid that holds its data items, lays out a header and one row per
// item from its first FieldLayout (column widths, sorted fields, cell styles), and reports the item
// of the row last clicked as ActiveDataItem.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Infragistics.Windows.DataPresenter
{
    public class DataPresenterBase : ContentControl
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase), new PropertyMetadata(null, OnDataSourceChanged));

        public static readonly DependencyProperty ActiveDataItemProperty =
            DependencyProperty.Register("ActiveDataItem", typeof(object), typeof(DataPresenterBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public DataPresenterBase()
        {
            FieldLayouts.CollectionChanged += (s, e) => Rebuild();
        }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public object ActiveDataItem
        {
            get { return GetValue(ActiveDataItemProperty); }
            set { SetValue(ActiveDataItemProperty, value); }
        }

        public ObservableCollection<FieldLayout> FieldLayouts { get; } = new ObservableCollection<FieldLayout>();

        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var presenter = (DataPresenterBase)d;
            if (e.OldValue is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= presenter.OnDataSourceCollectionChanged;
            }
            if (e.NewValue is INotifyCollectionChanged newCollection)
            {
                newCollection.CollectionChanged += presenter.OnDataSourceCollectionChanged;
            }
            presenter.Rebuild();
        }

        private void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        private void Rebuild()
        {
            // Every item is laid out with the first layout only, whereas Infragistics can pick a
            // FieldLayout for each data item type and show several.
            FieldLayout layout = FieldLayouts.FirstOrDefault();
            Field[] fields = layout == null ? new Field[0] : layout.Fields.ToArray();

            // The records and all rows are built again from scratch on every change, so any
            // collection change resets the rows, the scroll position and the clicked row; the
            // Infragistics grid updates its records in place.
            var records = new ListCollectionView((DataSource ?? new object[0]).Cast<object>().Select(item => new DataRecord(item)).ToList());
            if (layout != null)
            {
                foreach (FieldSortDescription sort in layout.SortedFields)
                {
                    records.SortDescriptions.Add(new SortDescription("DataItem." + sort.FieldName, sort.Direction));
                }
            }

            var header = NewRowGrid(fields);
            for (int i = 0; i < fields.Length; i++)
            {
                Field field = fields[i];
                var label = new TextBlock
                {
                    Text = Convert.ToString(field.Label),
                    FontWeight = FontWeights.Bold,
                    Margin = new Thickness(4, 2, 4, 2),
                    TextWrapping = layout.FieldSettings.LabelTextWrapping ?? TextWrapping.NoWrap,
                    TextTrimming = field.LabelTextTrimming ?? TextTrimming.None,
                    TextAlignment = field.LabelTextAlignment ?? TextAlignment.Left
                };
                Grid.SetColumn(label, i);
                header.Children.Add(label);
            }

            var rows = new StackPanel();
            foreach (DataRecord record in records)
            {
                var row = NewRowGrid(fields);
                row.DataContext = record;
                for (int i = 0; i < fields.Length; i++)
                {
                    var cell = new CellValuePresenter(record, fields[i]);
                    Grid.SetColumn(cell, i);
                    row.Children.Add(cell);
                }
                var rowBorder = new Border { Child = row, Background = System.Windows.Media.Brushes.Transparent };
                // ActiveDataItem is set only by a left click on a row; setting it from a binding
                // changes no row's look, unlike Infragistics, where it activates the matching
                // record.
                rowBorder.MouseLeftButtonDown += (s, e) => ActiveDataItem = record.DataItem;
                rows.Children.Add(rowBorder);
            }

            var panel = new DockPanel();
            DockPanel.SetDock(header, Dock.Top);
            panel.Children.Add(header);
            panel.Children.Add(new ScrollViewer { Content = rows, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            Content = panel;
        }

        private static Grid NewRowGrid(Field[] fields)
        {
            var grid = new Grid();
            foreach (Field field in fields)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = field.Width.ToGridLength() });
            }
            return grid;
        }
    }

    public class XamDataGrid : DataPresenterBase
    {
    }

    public class DataRecord
    {
        public DataRecord(object dataItem)
        {
            DataItem = dataItem;
        }

        public object DataItem { get; }
    }

    /// <summary>
    /// One cell: its DataContext is the row's DataRecord and Value the data item's value of the
    /// cell's field. A field's CellValuePresenterStyle replaces the plain text template.
    /// </summary>
    public class CellValuePresenter : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(CellValuePresenter), new PropertyMetadata(null));

        public CellValuePresenter()
        {
        }

        internal CellValuePresenter(DataRecord record, Field field)
        {
            Field = field;
            DataContext = record;
            // The value is read once, when the cell is built, so a later property change on the
            // item is not shown until the next rebuild; Infragistics cells follow property-change
            // notifications.
            Value = ReadValue(record.DataItem, field.Name);
            if (field.HorizontalContentAlignment.HasValue)
            {
                HorizontalContentAlignment = field.HorizontalContentAlignment.Value;
            }
            var toolTipField = field.ToolTip as Field;
            ToolTip = toolTipField != null ? ReadValue(record.DataItem, toolTipField.Name) : field.ToolTip;

            if (field.CellValuePresenterStyle != null)
            {
                Style = field.CellValuePresenterStyle;
            }
            else
            {
                var text = new FrameworkElementFactory(typeof(TextBlock));
                text.SetValue(TextBlock.MarginProperty, new Thickness(4, 2, 4, 2));
                text.SetValue(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis);
                text.SetBinding(TextBlock.TextProperty, new Binding("Value")
                {
                    RelativeSource = RelativeSource.TemplatedParent,
                    StringFormat = string.IsNullOrEmpty(field.Format) ? null : "{0:" + field.Format + "}"
                });
                text.SetBinding(TextBlock.HorizontalAlignmentProperty, new Binding("HorizontalContentAlignment") { RelativeSource = RelativeSource.TemplatedParent });
                Template = new ControlTemplate(typeof(CellValuePresenter)) { VisualTree = text };
            }
        }

        public Field Field { get; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static object ReadValue(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            object value = item;
            foreach (string name in path.Split('.'))
            {
                var property = value == null ? null : TypeDescriptor.GetProperties(value).Find(name, false);
                value = property?.GetValue(value);
            }
            return value;
        }
    }
}
