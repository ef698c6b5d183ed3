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
