// Stand-in for Telerik UI for WPF's data grid (GridViewDataControl, RadGridView, RadTreeListView):
// a WPF ListView that holds its items, shows them through its Columns (one display column per
// visible column, bound through DataMemberBinding or the column's CellTemplate), and filters,
// sorts and groups its items view from its descriptors. A tree list shows each row followed by
// its child rows, all expanded.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeListView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        public GridViewColumn this[string uniqueName]
        {
            get { return this.FirstOrDefault(c => c.UniqueName == uniqueName); }
        }
    }

    public class GridViewDataControl : DataControl
    {
        private readonly Telerik.Windows.Data.FilterDescriptorCollection _filterDescriptors = new Telerik.Windows.Data.FilterDescriptorCollection();
        private readonly Telerik.Windows.Data.SortDescriptorCollection _sortDescriptors = new Telerik.Windows.Data.SortDescriptorCollection();
        private readonly GroupDescriptorCollection _groupDescriptors = new GroupDescriptorCollection();
        private bool _viewQueued;
        private DataItemCollection _dataItems;

        public GridViewDataControl()
        {
            Columns = new GridViewColumnCollection();
            Columns.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GridViewColumn c in e.NewItems)
                    {
                        c.Owner = this;
                        AddLogicalChild(c);
                    }
                QueueView();
            };
            ColumnGroups = new ObservableCollection<GridViewColumnGroup>();
            _filterDescriptors.CollectionChanged += (s, e) => ApplyDescriptors();
            _sortDescriptors.CollectionChanged += (s, e) => ApplyDescriptors();
            _groupDescriptors.CollectionChanged += (s, e) => ApplyDescriptors();
            Loaded += (s, e) => RebuildView();
        }

        public GridViewColumnCollection Columns { get; private set; }
        /// <summary>The shown items, with the grid's filter descriptors.</summary>
        public new DataItemCollection Items { get { return _dataItems ?? (_dataItems = new DataItemCollection(this)); } }
        public ObservableCollection<GridViewColumnGroup> ColumnGroups { get; private set; }
        public Telerik.Windows.Data.FilterDescriptorCollection FilterDescriptors { get { return _filterDescriptors; } }
        public Telerik.Windows.Data.SortDescriptorCollection SortDescriptors { get { return _sortDescriptors; } }
        public GroupDescriptorCollection GroupDescriptors { get { return _groupDescriptors; } }

        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register("AutoGenerateColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool AutoGenerateColumns { get { return (bool)GetValue(AutoGenerateColumnsProperty); } set { SetValue(AutoGenerateColumnsProperty, value); } }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        /// <summary>
        /// IsBusy, ShowGroupPanel, FrozenColumnCount and most other flags here are only stored by
        /// this stub. Telerik uses them to show a busy indicator, a group panel, frozen columns and
        /// so on.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool IsBusy { get { return (bool)GetValue(IsBusyProperty); } set { SetValue(IsBusyProperty, value); } }
        public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register("ShowGroupPanel", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool ShowGroupPanel { get { return (bool)GetValue(ShowGroupPanelProperty); } set { SetValue(ShowGroupPanelProperty, value); } }
        public static readonly DependencyProperty ShowColumnFootersProperty = DependencyProperty.Register("ShowColumnFooters", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool ShowColumnFooters { get { return (bool)GetValue(ShowColumnFootersProperty); } set { SetValue(ShowColumnFootersProperty, value); } }
        public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register("ShowColumnHeaders", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true, (d, e) => ((GridViewDataControl)d).QueueView()));
        public bool ShowColumnHeaders { get { return (bool)GetValue(ShowColumnHeadersProperty); } set { SetValue(ShowColumnHeadersProperty, value); } }
        public static readonly DependencyProperty CanUserFreezeColumnsProperty = DependencyProperty.Register("CanUserFreezeColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool CanUserFreezeColumns { get { return (bool)GetValue(CanUserFreezeColumnsProperty); } set { SetValue(CanUserFreezeColumnsProperty, value); } }
        public static readonly DependencyProperty CanUserReorderColumnsProperty = DependencyProperty.Register("CanUserReorderColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool CanUserReorderColumns { get { return (bool)GetValue(CanUserReorderColumnsProperty); } set { SetValue(CanUserReorderColumnsProperty, value); } }
        public static readonly DependencyProperty CanUserResizeColumnsProperty = DependencyProperty.Register("CanUserResizeColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool CanUserResizeColumns { get { return (bool)GetValue(CanUserResizeColumnsProperty); } set { SetValue(CanUserResizeColumnsProperty, value); } }
        public static readonly DependencyProperty CanUserResizeRowsProperty = DependencyProperty.Register("CanUserResizeRows", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool CanUserResizeRows { get { return (bool)GetValue(CanUserResizeRowsProperty); } set { SetValue(CanUserResizeRowsProperty, value); } }
        public static readonly DependencyProperty CanUserSortColumnsProperty = DependencyProperty.Register("CanUserSortColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool CanUserSortColumns { get { return (bool)GetValue(CanUserSortColumnsProperty); } set { SetValue(CanUserSortColumnsProperty, value); } }
        public static readonly DependencyProperty CanUserGroupColumnsProperty = DependencyProperty.Register("CanUserGroupColumns", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool CanUserGroupColumns { get { return (bool)GetValue(CanUserGroupColumnsProperty); } set { SetValue(CanUserGroupColumnsProperty, value); } }
        public static readonly DependencyProperty IsFilteringAllowedProperty = DependencyProperty.Register("IsFilteringAllowed", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool IsFilteringAllowed { get { return (bool)GetValue(IsFilteringAllowedProperty); } set { SetValue(IsFilteringAllowedProperty, value); } }
        public static readonly DependencyProperty AutoExpandGroupsProperty = DependencyProperty.Register("AutoExpandGroups", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool AutoExpandGroups { get { return (bool)GetValue(AutoExpandGroupsProperty); } set { SetValue(AutoExpandGroupsProperty, value); } }
        public static readonly DependencyProperty FrozenColumnCountProperty = DependencyProperty.Register("FrozenColumnCount", typeof(int), typeof(GridViewDataControl), new FrameworkPropertyMetadata(0));
        public int FrozenColumnCount { get { return (int)GetValue(FrozenColumnCountProperty); } set { SetValue(FrozenColumnCountProperty, value); } }
        public static readonly DependencyProperty RowIndicatorVisibilityProperty = DependencyProperty.Register("RowIndicatorVisibility", typeof(Visibility), typeof(GridViewDataControl), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility RowIndicatorVisibility { get { return (Visibility)GetValue(RowIndicatorVisibilityProperty); } set { SetValue(RowIndicatorVisibilityProperty, value); } }
        public static readonly DependencyProperty GridLinesVisibilityProperty = DependencyProperty.Register("GridLinesVisibility", typeof(GridLinesVisibility), typeof(GridViewDataControl), new FrameworkPropertyMetadata(GridLinesVisibility.Horizontal));
        public GridLinesVisibility GridLinesVisibility { get { return (GridLinesVisibility)GetValue(GridLinesVisibilityProperty); } set { SetValue(GridLinesVisibilityProperty, value); } }
        public static readonly DependencyProperty ColumnWidthProperty = DependencyProperty.Register("ColumnWidth", typeof(GridViewLength), typeof(GridViewDataControl), new FrameworkPropertyMetadata(GridViewLength.Auto));
        public GridViewLength ColumnWidth { get { return (GridViewLength)GetValue(ColumnWidthProperty); } set { SetValue(ColumnWidthProperty, value); } }
        public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register("RowHeight", typeof(double), typeof(GridViewDataControl), new FrameworkPropertyMetadata(double.NaN));
        public double RowHeight { get { return (double)GetValue(RowHeightProperty); } set { SetValue(RowHeightProperty, value); } }
        public static readonly DependencyProperty RowHeaderWidthProperty = DependencyProperty.Register("RowHeaderWidth", typeof(double), typeof(GridViewDataControl), new FrameworkPropertyMetadata(double.NaN));
        public double RowHeaderWidth { get { return (double)GetValue(RowHeaderWidthProperty); } set { SetValue(RowHeaderWidthProperty, value); } }
        public static readonly DependencyProperty RowStyleProperty = DependencyProperty.Register("RowStyle", typeof(Style), typeof(GridViewDataControl), new FrameworkPropertyMetadata(null, (d, e) => ((GridViewDataControl)d).ItemContainerStyle = (Style)e.NewValue));
        public Style RowStyle { get { return (Style)GetValue(RowStyleProperty); } set { SetValue(RowStyleProperty, value); } }
        public static readonly DependencyProperty AlternateRowStyleProperty = DependencyProperty.Register("AlternateRowStyle", typeof(Style), typeof(GridViewDataControl));
        public Style AlternateRowStyle { get { return (Style)GetValue(AlternateRowStyleProperty); } set { SetValue(AlternateRowStyleProperty, value); } }
        public static readonly DependencyProperty RowBackgroundProperty = DependencyProperty.Register("RowBackground", typeof(Brush), typeof(GridViewDataControl));
        public Brush RowBackground { get { return (Brush)GetValue(RowBackgroundProperty); } set { SetValue(RowBackgroundProperty, value); } }
        public static readonly DependencyProperty AlternateRowBackgroundProperty = DependencyProperty.Register("AlternateRowBackground", typeof(Brush), typeof(GridViewDataControl));
        public Brush AlternateRowBackground { get { return (Brush)GetValue(AlternateRowBackgroundProperty); } set { SetValue(AlternateRowBackgroundProperty, value); } }
        public static readonly DependencyProperty GroupRowStyleProperty = DependencyProperty.Register("GroupRowStyle", typeof(Style), typeof(GridViewDataControl));
        public Style GroupRowStyle { get { return (Style)GetValue(GroupRowStyleProperty); } set { SetValue(GroupRowStyleProperty, value); } }
        public static readonly DependencyProperty GroupHeaderTemplateProperty = DependencyProperty.Register("GroupHeaderTemplate", typeof(DataTemplate), typeof(GridViewDataControl));
        public DataTemplate GroupHeaderTemplate { get { return (DataTemplate)GetValue(GroupHeaderTemplateProperty); } set { SetValue(GroupHeaderTemplateProperty, value); } }
        public static readonly DependencyProperty GroupRenderModeProperty = DependencyProperty.Register("GroupRenderMode", typeof(GroupRenderMode), typeof(GridViewDataControl));
        public GroupRenderMode GroupRenderMode { get { return (GroupRenderMode)GetValue(GroupRenderModeProperty); } set { SetValue(GroupRenderModeProperty, value); } }
        public static readonly DependencyProperty SelectionUnitProperty = DependencyProperty.Register("SelectionUnit", typeof(GridViewSelectionUnit), typeof(GridViewDataControl));
        public GridViewSelectionUnit SelectionUnit { get { return (GridViewSelectionUnit)GetValue(SelectionUnitProperty); } set { SetValue(SelectionUnitProperty, value); } }
        public static readonly DependencyProperty ClipboardPasteModeProperty = DependencyProperty.Register("ClipboardPasteMode", typeof(GridViewClipboardPasteMode), typeof(GridViewDataControl));
        public GridViewClipboardPasteMode ClipboardPasteMode { get { return (GridViewClipboardPasteMode)GetValue(ClipboardPasteModeProperty); } set { SetValue(ClipboardPasteModeProperty, value); } }
        public static readonly DependencyProperty EnableColumnVirtualizationProperty = DependencyProperty.Register("EnableColumnVirtualization", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool EnableColumnVirtualization { get { return (bool)GetValue(EnableColumnVirtualizationProperty); } set { SetValue(EnableColumnVirtualizationProperty, value); } }
        public static readonly DependencyProperty EnableRowVirtualizationProperty = DependencyProperty.Register("EnableRowVirtualization", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool EnableRowVirtualization { get { return (bool)GetValue(EnableRowVirtualizationProperty); } set { SetValue(EnableRowVirtualizationProperty, value); } }

        /// <summary>The aggregate functions of the columns, computed over the shown items.</summary>
        public IEnumerable<AggregateResult> AggregateResults
        {
            get
            {
                var shown = base.Items.Cast<object>().ToList();
                return Columns.SelectMany(c => c.AggregateFunctions).Select(f => new AggregateResult(f.Compute(shown), f)).ToList();
            }
        }

        /// <summary>The item of the current row.</summary>
        public object CurrentItem { get { return base.Items.CurrentItem; } set { base.Items.MoveCurrentTo(value); } }

        /// <summary>The current cell: the current item in the first shown column.</summary>
        public GridViewCellInfo CurrentCellInfo
        {
            // In this stub the cell is always in the first shown column, unlike Telerik, whose
            // current cell follows the column the user moved to.
            get { return CurrentItem == null ? null : new GridViewCellInfo(CurrentItem, Columns.FirstOrDefault(c => c.IsShown)); }
        }

        /// <summary>The cells of the selected rows, one per shown column.</summary>
        public IList<GridViewCellInfo> SelectedCells
        {
            // This stub builds the list from the selected rows whatever SelectionUnit is set to.
            // In Telerik's cell selection mode, only the cells the user actually selected are
            // listed.
            get { return SelectedItems.Cast<object>().SelectMany(item => Columns.Where(c => c.IsShown).Select(c => new GridViewCellInfo(item, c))).ToList(); }
        }

        public static readonly DependencyProperty CanUserInsertRowsProperty = DependencyProperty.Register("CanUserInsertRows", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(false));
        public bool CanUserInsertRows { get { return (bool)GetValue(CanUserInsertRowsProperty); } set { SetValue(CanUserInsertRowsProperty, value); } }
        /// <summary>
        /// Setting this to false turns off hit testing for the whole grid in this stub, so clicks,
        /// mouse-wheel scrolling and header clicks are all ignored. Telerik only stops the user
        /// from selecting and still lets the grid scroll and respond to the mouse.
        /// </summary>
        public static readonly DependencyProperty CanUserSelectProperty = DependencyProperty.Register("CanUserSelect", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true, (d, e) => ((GridViewDataControl)d).IsHitTestVisible = (bool)e.NewValue));
        public bool CanUserSelect { get { return (bool)GetValue(CanUserSelectProperty); } set { SetValue(CanUserSelectProperty, value); } }
        public static readonly DependencyProperty NewRowPositionProperty = DependencyProperty.Register("NewRowPosition", typeof(GridViewNewRowPosition), typeof(GridViewDataControl), new FrameworkPropertyMetadata(GridViewNewRowPosition.None));
        public GridViewNewRowPosition NewRowPosition { get { return (GridViewNewRowPosition)GetValue(NewRowPositionProperty); } set { SetValue(NewRowPositionProperty, value); } }
        public static readonly DependencyProperty IsLocalizationLanguageRespectedProperty = DependencyProperty.Register("IsLocalizationLanguageRespected", typeof(bool), typeof(GridViewDataControl), new FrameworkPropertyMetadata(true));
        public bool IsLocalizationLanguageRespected { get { return (bool)GetValue(IsLocalizationLanguageRespectedProperty); } set { SetValue(IsLocalizationLanguageRespectedProperty, value); } }
        /// <summary>The grid's scroll bars: handed on to the scroll viewer that shows the rows.</summary>
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(GridViewDataControl), new FrameworkPropertyMetadata(ScrollBarVisibility.Auto, (d, e) => ScrollViewer.SetHorizontalScrollBarVisibility(d, (ScrollBarVisibility)e.NewValue)));
        public ScrollBarVisibility HorizontalScrollBarVisibility { get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); } set { SetValue(HorizontalScrollBarVisibilityProperty, value); } }
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(GridViewDataControl), new FrameworkPropertyMetadata(ScrollBarVisibility.Auto, (d, e) => ScrollViewer.SetVerticalScrollBarVisibility(d, (ScrollBarVisibility)e.NewValue)));
        public ScrollBarVisibility VerticalScrollBarVisibility { get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); } set { SetValue(VerticalScrollBarVisibilityProperty, value); } }

        /// <summary>Raised after the selected items change.</summary>
        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;
        /// <summary>
        /// In this stub Grouping, ElementExporting, FilterOperatorsLoading and
        /// DistinctValuesLoading are declared but never raised. Telerik raises them when the user
        /// groups by a column, when the grid is exported, and when a column's filter menu loads its
        /// operators and distinct values.
        /// </summary>
        public event EventHandler<GridViewGroupingEventArgs> Grouping;
        public event EventHandler<CellEventArgs> CellLoaded;
        public event EventHandler<GridViewElementExportingEventArgs> ElementExporting;
        public event EventHandler<FilterOperatorsLoadingEventArgs> FilterOperatorsLoading;
        public event EventHandler<GridViewDistinctValuesLoadingEventArgs> DistinctValuesLoading;

        /// <summary>Starts editing the current row; true when there is one to edit.</summary>
        public bool BeginEdit()
        {
            // No cell enters edit mode in this stub. The result only says whether the grid is
            // editable and has a current item, unlike Telerik, which also opens the current cell's
            // editor.
            return !IsReadOnly && CurrentItem != null;
        }

        /// <summary>Adds a new item to an editable items source and makes it current.</summary>
        public void BeginInsert()
        {
            // This stub adds the new item straight to the source list and makes it current.
            // Telerik instead shows the new item in an insert row and adds it to the source only
            // when the edit is committed.
            if (IsReadOnly || !(base.Items.SourceCollection is IList list) || list.IsFixedSize || list.IsReadOnly)
                return;
            var itemType = list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null)
                return;
            var item = Activator.CreateInstance(itemType);
            if (NewRowPosition == GridViewNewRowPosition.Top)
                list.Insert(0, item);
            else
                list.Add(item);
            CurrentItem = item;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e.AddedItems, e.RemovedItems));
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            // The GridViewCell handed to CellLoaded is a new object made for the event, not part
            // of the row's visuals, and its Content is the whole row item. In Telerik the handler
            // gets the real cell shown in the row.
            if (element is GridViewRow row && CellLoaded != null)
                foreach (var column in Columns.Where(c => c.IsShown))
                    CellLoaded(this, new CellEventArgs(new GridViewCell { Column = column, Content = item }));
        }

        protected override DependencyObject GetContainerForItemOverride() { return new GridViewRow(); }

        protected override bool IsItemItsOwnContainerOverride(object item) { return item is GridViewRow; }

        internal void QueueView()
        {
            if (_viewQueued || !IsLoaded)
                return;
            _viewQueued = true;
            Dispatcher.BeginInvoke(new Action(RebuildView));
        }

        /// <summary>Shows the visible columns as display columns of the list view.</summary>
        internal void RebuildView()
        {
            _viewQueued = false;
            var view = new System.Windows.Controls.GridView();
            if (!ShowColumnHeaders)
                view.ColumnHeaderContainerStyle = HiddenHeaderStyle;
            foreach (var column in Columns.Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex < 0 ? int.MaxValue : c.DisplayIndex))
                view.Columns.Add(column.CreateDisplayColumn());
            View = view;
        }

        private static readonly Style HiddenHeaderStyle = CreateHiddenHeaderStyle();

        private static Style CreateHiddenHeaderStyle()
        {
            var style = new Style(typeof(GridViewColumnHeader));
            style.Setters.Add(new Setter(VisibilityProperty, Visibility.Collapsed));
            return style;
        }

        /// <summary>Hands the filter, sort and group descriptors on to the items view.</summary>
        internal void ApplyDescriptors()
        {
            var items = base.Items;
            if (_filterDescriptors.Count == 0)
                items.Filter = null;
            else
                items.Filter = item => _filterDescriptors.All(f => f.SatisfiesFilter(item));
            using (items.DeferRefresh())
            {
                items.SortDescriptions.Clear();
                foreach (var sort in _sortDescriptors)
                {
                    var member = sort.SortMember;
                    if (!string.IsNullOrEmpty(member))
                        items.SortDescriptions.Add(new SortDescription(member, sort.SortDirection == ListSortDirection.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending));
                }
                items.GroupDescriptions.Clear();
                foreach (var group in _groupDescriptors.OfType<GroupDescriptorBase>())
                {
                    var member = group.GroupMember;
                    if (!string.IsNullOrEmpty(member))
                        items.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription(member));
                }
            }
        }

        /// <summary>Expands a group of the grid's items; the stand-in shows every group expanded.</summary>
        public void ExpandGroup(Telerik.Windows.Data.IGroup group)
        {
        }
    }

    public class RadGridView : GridViewDataControl
    {
    }

    public class RadTreeListView : GridViewDataControl
    {
        private ControlTemplate _rowTemplate;

        public event EventHandler<RowEventArgs> RowIsExpandedChanged;

        protected override DependencyObject GetContainerForItemOverride() { return new TreeListViewRow(); }

        /// <summary>
        /// A row whose item has children (the member that the child table's ItemsSource binding
        /// names, else HierarchyChildPropertyName) shows them under its cells.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var childPath = (ChildTableDefinitions.FirstOrDefault()?.ItemsSource as Binding)?.Path?.Path ?? HierarchyChildPropertyName;
            if (!string.IsNullOrEmpty(childPath))
                ((TreeListViewRow)element).Template = _rowTemplate ?? (_rowTemplate = CreateRowTemplate(childPath));
        }

        /// <summary>The row's cells (highlighted while selected), then its child rows.</summary>
        private static ControlTemplate CreateRowTemplate(string childPath)
        {
            var cells = new FrameworkElementFactory(typeof(GridViewRowPresenter));
            cells.SetValue(GridViewRowPresenterBase.ColumnsProperty, new TemplateBindingExtension(System.Windows.Controls.GridView.ColumnCollectionProperty));
            cells.SetValue(GridViewRowPresenter.ContentProperty, new TemplateBindingExtension(ContentControl.ContentProperty));
            var row = new FrameworkElementFactory(typeof(Border), "Row");
            row.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            row.SetValue(Border.PaddingProperty, new TemplateBindingExtension(PaddingProperty));
            row.AppendChild(cells);
            var children = new FrameworkElementFactory(typeof(TreeListViewChildRows));
            children.SetValue(TreeListViewChildRows.ChildPathProperty, childPath);
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.AppendChild(row);
            panel.AppendChild(children);
            var template = new ControlTemplate(typeof(TreeListViewRow)) { VisualTree = panel };
            var selected = new Trigger { Property = ListBoxItem.IsSelectedProperty, Value = true };
            selected.Setters.Add(new Setter(Border.BackgroundProperty, SystemColors.HighlightBrush, "Row"));
            selected.Setters.Add(new Setter(TextElement.ForegroundProperty, SystemColors.HighlightTextBrush, "Row"));
            template.Triggers.Add(selected);
            return template;
        }

        internal void RaiseRowIsExpandedChanged(GridViewRowItem row) { RowIsExpandedChanged?.Invoke(this, new RowEventArgs(row)); }

        public ObservableCollection<TableDefinition> ChildTableDefinitions { get; } = new ObservableCollection<TableDefinition>();

        /// <summary>Column group descriptors group the items together with GroupDescriptors.</summary>
        public GroupDescriptorCollection ColumnGroupDescriptors { get { return GroupDescriptors; } }

        public static readonly DependencyProperty HierarchyChildPropertyNameProperty = DependencyProperty.Register("HierarchyChildPropertyName", typeof(string), typeof(RadTreeListView));
        public string HierarchyChildPropertyName { get { return (string)GetValue(HierarchyChildPropertyNameProperty); } set { SetValue(HierarchyChildPropertyNameProperty, value); } }
        public static readonly DependencyProperty ShowSelectionCheckBoxesProperty = DependencyProperty.Register("ShowSelectionCheckBoxes", typeof(bool), typeof(RadTreeListView));
        public bool ShowSelectionCheckBoxes { get { return (bool)GetValue(ShowSelectionCheckBoxesProperty); } set { SetValue(ShowSelectionCheckBoxesProperty, value); } }
        public static readonly DependencyProperty IsColumnReorderingEnabledProperty = DependencyProperty.Register("IsColumnReorderingEnabled", typeof(bool), typeof(RadTreeListView), new FrameworkPropertyMetadata(true));
        public bool IsColumnReorderingEnabled { get { return (bool)GetValue(IsColumnReorderingEnabledProperty); } set { SetValue(IsColumnReorderingEnabledProperty, value); } }
    }

    public class TreeListViewTableDefinition : TableDefinition
    {
    }

    /// <summary>
    /// The stand-in's own list of the rows under a tree row: each child item as a row of the tree's
    /// columns, followed by its own children, read through the same member.
    /// </summary>
    public class TreeListViewChildRows : ItemsControl
    {
        public static readonly DependencyProperty ChildPathProperty = DependencyProperty.Register("ChildPath", typeof(string), typeof(TreeListViewChildRows), new FrameworkPropertyMetadata(null, (d, e) => ((TreeListViewChildRows)d).SetBinding(ItemsSourceProperty, new Binding((string)e.NewValue))));
        public string ChildPath { get { return (string)GetValue(ChildPathProperty); } set { SetValue(ChildPathProperty, value); } }

        protected override DependencyObject GetContainerForItemOverride() { return new StackPanel(); }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var row = (StackPanel)element;
            row.DataContext = item;
            if (row.Children.Count > 0)
                return;
            var cells = new GridViewRowPresenter();
            cells.SetBinding(GridViewRowPresenter.ContentProperty, new Binding());
            cells.SetBinding(GridViewRowPresenterBase.ColumnsProperty, new Binding { Path = new PropertyPath(System.Windows.Controls.GridView.ColumnCollectionProperty), RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(TreeListViewRow), 1) });
            row.Children.Add(cells);
            row.Children.Add(new TreeListViewChildRows { ChildPath = ChildPath });
        }
    }
}
