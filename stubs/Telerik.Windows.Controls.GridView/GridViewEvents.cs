// Stand-in for Telerik UI for WPF grid event arguments, row types and enums that this
// program's grid handlers and helpers use.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Enums, row types and event-argument classes that only hold the values given to them. Nothing
    /// here raises any of these events. A GroupHeaderRow's IsExpanded and Level are plain stored
    /// properties, unlike Telerik's grid, where expanding a group header row shows the group's
    /// rows.
    /// </summary>
    public enum ExportElement
    {
        Cell,
        HeaderCell,
        FooterCell,
        Row,
        HeaderRow,
        FooterRow,
        GroupHeaderCell,
        GroupHeaderRow,
        GroupFooterCell,
        GroupFooterRow,
        GroupIndentCell
    }
    public enum DropPosition
    {
        Before,
        Inside,
        After
    }
    public enum TreeListViewDropPosition
    {
        Before,
        Inside,
        After
    }
    public enum GroupingEventAction
    {
        Place,
        Add,
        Adding,
        Remove,
        Sort
    }
    public enum GridViewNewRowPosition
    {
        None,
        Top,
        Bottom
    }
    public class GridViewElementExportingEventArgs : CancelEventArgs
    {
        public ExportElement Element { get; set; }
        public object Value { get; set; }
        public object Context { get; set; }
    }
    public class GridViewGroupingEventArgs : CancelEventArgs
    {
        public GroupingEventAction Action { get; set; }
        public IGroupDescriptor GroupDescriptor { get; set; }
    }
    public class GridViewDistinctValuesLoadingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
        public IEnumerable ItemsSource { get; set; }
    }
    public class SelectionChangeEventArgs : EventArgs
    {
        public SelectionChangeEventArgs(IList addedItems, IList removedItems) { AddedItems = addedItems; RemovedItems = removedItems; }
        public IList AddedItems { get; set; }
        public IList RemovedItems { get; set; }
    }
    public class GridViewCellInfo
    {
        public GridViewCellInfo(object item, GridViewColumn column) { Item = item; Column = column; }
        public object Item { get; set; }
        public GridViewColumn Column { get; set; }
    }
    public class RadRowItem : ListViewItem
    {
        public object Item { get { return DataContext; } }
    }
}
namespace Telerik.Windows.Controls.GridView
{
    public enum GridViewTabStop
    {
        IsTabstop
    }
    public class MergedCellInfo
    {
        public MergedCellInfo(object value, int rowStart, int columnStart, int rowSpan, int columnSpan) { Value = value; RowStart = rowStart; ColumnStart = columnStart; RowSpan = rowSpan; ColumnSpan = columnSpan; }
        public object Value { get; set; }
        public int RowStart { get; set; }
        public int ColumnStart { get; set; }
        public int RowSpan { get; set; }
        public int ColumnSpan { get; set; }
    }
    public class GroupHeaderRow : GridViewRowItem
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(GroupHeaderRow), new FrameworkPropertyMetadata(default(bool)));
        public bool IsExpanded { get { return (bool)GetValue(IsExpandedProperty); } set { SetValue(IsExpandedProperty, value); } }
        public static readonly DependencyProperty LevelProperty = DependencyProperty.Register("Level", typeof(int), typeof(GroupHeaderRow), new FrameworkPropertyMetadata(default(int)));
        public int Level { get { return (int)GetValue(LevelProperty); } set { SetValue(LevelProperty, value); } }
    }
    public class FilterOperatorsLoadingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
        public FilterOperator DefaultOperator1 { get; set; }
        public FilterOperator DefaultOperator2 { get; set; }
        public ObservableCollection<FilterOperator> AvailableOperators { get; } = new ObservableCollection<FilterOperator>();
    }
    public class RowEventArgs : RoutedEventArgs
    {
        public RowEventArgs(GridViewRowItem row) { Row = row; }
        public GridViewRowItem Row { get; set; }
    }
    public class CellEventArgs : RoutedEventArgs
    {
        public CellEventArgs(GridViewCellBase cell) { Cell = cell; }
        public GridViewCellBase Cell { get; set; }
    }
}
namespace Telerik.Windows.Controls.TreeListView
{
    public class TreeListViewRow : Telerik.Windows.Controls.GridView.GridViewRow
    {
        public TreeListViewRow ParentRow { get; internal set; }
    }
}
