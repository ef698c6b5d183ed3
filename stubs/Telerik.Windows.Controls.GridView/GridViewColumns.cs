// Stand-in for Telerik UI for WPF grid columns: each column keeps the header, binding, template
// and flags that this program sets, and makes the display column its grid shows (a column's edit
// template shows in the selected row of a grid that is not read-only).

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
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public enum GridViewFilteringMode
    {
        NotEmptyFilter
    }
    public enum GridLinesVisibility
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
    public class GridViewColumn : FrameworkContentElement
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(object)));
        public object Header { get { return (object)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(object)));
        public object Footer { get { return (object)GetValue(FooterProperty); } set { SetValue(FooterProperty, value); } }
        public static readonly DependencyProperty CellTemplateProperty = DependencyProperty.Register("CellTemplate", typeof(DataTemplate), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate CellTemplate { get { return (DataTemplate)GetValue(CellTemplateProperty); } set { SetValue(CellTemplateProperty, value); } }
        public static readonly DependencyProperty CellEditTemplateProperty = DependencyProperty.Register("CellEditTemplate", typeof(DataTemplate), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate CellEditTemplate { get { return (DataTemplate)GetValue(CellEditTemplateProperty); } set { SetValue(CellEditTemplateProperty, value); } }
        public static readonly DependencyProperty CellContentTemplateProperty = DependencyProperty.Register("CellContentTemplate", typeof(DataTemplate), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate CellContentTemplate { get { return (DataTemplate)GetValue(CellContentTemplateProperty); } set { SetValue(CellContentTemplateProperty, value); } }
        public static readonly DependencyProperty AggregateFooterTemplateProperty = DependencyProperty.Register("AggregateFooterTemplate", typeof(DataTemplate), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate AggregateFooterTemplate { get { return (DataTemplate)GetValue(AggregateFooterTemplateProperty); } set { SetValue(AggregateFooterTemplateProperty, value); } }
        public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate FooterTemplate { get { return (DataTemplate)GetValue(FooterTemplateProperty); } set { SetValue(FooterTemplateProperty, value); } }
        public static readonly DependencyProperty CellStyleProperty = DependencyProperty.Register("CellStyle", typeof(Style), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(Style)));
        public Style CellStyle { get { return (Style)GetValue(CellStyleProperty); } set { SetValue(CellStyleProperty, value); } }
        public static readonly DependencyProperty HeaderCellStyleProperty = DependencyProperty.Register("HeaderCellStyle", typeof(Style), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(Style)));
        public Style HeaderCellStyle { get { return (Style)GetValue(HeaderCellStyleProperty); } set { SetValue(HeaderCellStyleProperty, value); } }
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(GridViewLength), typeof(GridViewColumn), new FrameworkPropertyMetadata(GridViewLength.Auto));
        public GridViewLength Width { get { return (GridViewLength)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(double), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(double)));
        public double MinWidth { get { return (double)GetValue(MinWidthProperty); } set { SetValue(MinWidthProperty, value); } }
        public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(double), typeof(GridViewColumn), new FrameworkPropertyMetadata(double.PositiveInfinity));
        public double MaxWidth { get { return (double)GetValue(MaxWidthProperty); } set { SetValue(MaxWidthProperty, value); } }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(GridViewColumn), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public static readonly DependencyProperty UniqueNameProperty = DependencyProperty.Register("UniqueName", typeof(string), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(string)));
        public string UniqueName { get { return (string)GetValue(UniqueNameProperty); } set { SetValue(UniqueNameProperty, value); } }
        public static readonly DependencyProperty DisplayIndexProperty = DependencyProperty.Register("DisplayIndex", typeof(int), typeof(GridViewColumn), new FrameworkPropertyMetadata(-1));
        public int DisplayIndex { get { return (int)GetValue(DisplayIndexProperty); } set { SetValue(DisplayIndexProperty, value); } }
        public static readonly DependencyProperty HeaderTextAlignmentProperty = DependencyProperty.Register("HeaderTextAlignment", typeof(TextAlignment), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(TextAlignment)));
        public TextAlignment HeaderTextAlignment { get { return (TextAlignment)GetValue(HeaderTextAlignmentProperty); } set { SetValue(HeaderTextAlignmentProperty, value); } }
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(TextAlignment)));
        public TextAlignment TextAlignment { get { return (TextAlignment)GetValue(TextAlignmentProperty); } set { SetValue(TextAlignmentProperty, value); } }
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(TextWrapping)));
        public TextWrapping TextWrapping { get { return (TextWrapping)GetValue(TextWrappingProperty); } set { SetValue(TextWrappingProperty, value); } }
        public static readonly DependencyProperty HeaderTextWrappingProperty = DependencyProperty.Register("HeaderTextWrapping", typeof(TextWrapping), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(TextWrapping)));
        public TextWrapping HeaderTextWrapping { get { return (TextWrapping)GetValue(HeaderTextWrappingProperty); } set { SetValue(HeaderTextWrappingProperty, value); } }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(bool)));
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public static readonly DependencyProperty IsFilterableProperty = DependencyProperty.Register("IsFilterable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsFilterable { get { return (bool)GetValue(IsFilterableProperty); } set { SetValue(IsFilterableProperty, value); } }
        public static readonly DependencyProperty IsSortableProperty = DependencyProperty.Register("IsSortable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsSortable { get { return (bool)GetValue(IsSortableProperty); } set { SetValue(IsSortableProperty, value); } }
        public static readonly DependencyProperty IsGroupableProperty = DependencyProperty.Register("IsGroupable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsGroupable { get { return (bool)GetValue(IsGroupableProperty); } set { SetValue(IsGroupableProperty, value); } }
        public static readonly DependencyProperty IsReorderableProperty = DependencyProperty.Register("IsReorderable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsReorderable { get { return (bool)GetValue(IsReorderableProperty); } set { SetValue(IsReorderableProperty, value); } }
        public static readonly DependencyProperty IsResizableProperty = DependencyProperty.Register("IsResizable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsResizable { get { return (bool)GetValue(IsResizableProperty); } set { SetValue(IsResizableProperty, value); } }
        public static readonly DependencyProperty IsSearchableProperty = DependencyProperty.Register("IsSearchable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsSearchable { get { return (bool)GetValue(IsSearchableProperty); } set { SetValue(IsSearchableProperty, value); } }
        public static readonly DependencyProperty CanUserFreezeProperty = DependencyProperty.Register("CanUserFreeze", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool CanUserFreeze { get { return (bool)GetValue(CanUserFreezeProperty); } set { SetValue(CanUserFreezeProperty, value); } }
        public static readonly DependencyProperty ColumnGroupNameProperty = DependencyProperty.Register("ColumnGroupName", typeof(string), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(string)));
        public string ColumnGroupName { get { return (string)GetValue(ColumnGroupNameProperty); } set { SetValue(ColumnGroupNameProperty, value); } }
        public static readonly DependencyProperty HeaderLineIndicatorVisibilityProperty = DependencyProperty.Register("HeaderLineIndicatorVisibility", typeof(Visibility), typeof(GridViewColumn), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility HeaderLineIndicatorVisibility { get { return (Visibility)GetValue(HeaderLineIndicatorVisibilityProperty); } set { SetValue(HeaderLineIndicatorVisibilityProperty, value); } }
        public static readonly DependencyProperty MaxHeaderTextLinesProperty = DependencyProperty.Register("MaxHeaderTextLines", typeof(int), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(int)));
        public int MaxHeaderTextLines { get { return (int)GetValue(MaxHeaderTextLinesProperty); } set { SetValue(MaxHeaderTextLinesProperty, value); } }
        public static readonly DependencyProperty IsExportableProperty = DependencyProperty.Register("IsExportable", typeof(bool), typeof(GridViewColumn), new FrameworkPropertyMetadata(true));
        public bool IsExportable { get { return (bool)GetValue(IsExportableProperty); } set { SetValue(IsExportableProperty, value); } }
        public static readonly DependencyProperty SortingStateProperty = DependencyProperty.Register("SortingState", typeof(SortingState), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(SortingState)));
        public SortingState SortingState { get { return (SortingState)GetValue(SortingStateProperty); } set { SetValue(SortingStateProperty, value); } }
        public static readonly DependencyProperty InitialSortingStateProperty = DependencyProperty.Register("InitialSortingState", typeof(SortingState), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(SortingState)));
        public SortingState InitialSortingState { get { return (SortingState)GetValue(InitialSortingStateProperty); } set { SetValue(InitialSortingStateProperty, value); } }
        public static readonly DependencyProperty SortMemberPathProperty = DependencyProperty.Register("SortMemberPath", typeof(string), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(string)));
        public string SortMemberPath { get { return (string)GetValue(SortMemberPathProperty); } set { SetValue(SortMemberPathProperty, value); } }
        public static readonly DependencyProperty TextTrimmingProperty = DependencyProperty.Register("TextTrimming", typeof(TextTrimming), typeof(GridViewColumn), new FrameworkPropertyMetadata(default(TextTrimming)));
        public TextTrimming TextTrimming { get { return (TextTrimming)GetValue(TextTrimmingProperty); } set { SetValue(TextTrimmingProperty, value); } }
        private ColumnFilterDescriptor _columnFilter;
        /// <summary>This column's filter; taking it joins it to the grid's filters.</summary>
        public IColumnFilterDescriptor ColumnFilterDescriptor
        {
            get
            {
                if (_columnFilter == null)
                    _columnFilter = new ColumnFilterDescriptor(this);
                if (Owner != null && !Owner.FilterDescriptors.Contains(_columnFilter))
                    Owner.FilterDescriptors.Add(_columnFilter);
                return _columnFilter;
            }
        }
        /// <summary>Removes this column's filter from its grid.</summary>
        public void ClearFilters()
        {
            if (_columnFilter != null && Owner != null)
                Owner.FilterDescriptors.Remove(_columnFilter);
            _columnFilter = null;
        }
        /// <summary>
        /// ActualWidth here is the pixel width that was set, or NaN for Auto and star widths. In
        /// Telerik it is the width the column is actually laid out at.
        /// </summary>
        public double ActualWidth { get { return Width.IsAbsolute ? Width.Value : double.NaN; } }
        public AggregateFunctionCollection AggregateFunctions { get; } = new AggregateFunctionCollection();
        public GridViewDataControl DataControl { get { return Owner; } }
        internal GridViewDataControl Owner { get; set; }
        public event EventHandler<RadRoutedPropertyChangedEventArgs<SortingState>> SortingStateChanged;
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == SortingStateProperty)
                SortingStateChanged?.Invoke(this, new RadRoutedPropertyChangedEventArgs<SortingState>((SortingState)e.OldValue, (SortingState)e.NewValue));
            if (e.Property == IsVisibleProperty || e.Property == VisibilityProperty || e.Property == HeaderProperty || e.Property == WidthProperty || e.Property == CellTemplateProperty)
                Owner?.QueueView();
        }
        internal BindingBase _dataMemberBinding;
        public BindingBase DataMemberBinding { get { return _dataMemberBinding; } set { _dataMemberBinding = value; Owner?.QueueView(); } }
        /// <summary>The binding that shows an item's value where no cell template is set.</summary>
        protected virtual BindingBase DisplayBinding { get { return _dataMemberBinding; } }
        internal bool IsShown { get { return IsVisible && Visibility == Visibility.Visible; } }
        /// <summary>
        /// A cell that shows its value (the cell template, else the bound text) and, while its row is
        /// selected (the row in edit), the column's edit template.
        /// </summary>
        private DataTemplate CreateEditableCellTemplate(DataTemplate cellTemplate)
        {
            if (cellTemplate == null)
            {
                var text = new FrameworkElementFactory(typeof(TextBlock));
                if (DisplayBinding != null)
                    text.SetBinding(TextBlock.TextProperty, DisplayBinding);
                cellTemplate = new DataTemplate { VisualTree = text };
            }
            var style = new Style(typeof(ContentPresenter));
            style.Setters.Add(new Setter(ContentPresenter.ContentTemplateProperty, cellTemplate));
            var editing = new DataTrigger { Binding = new System.Windows.Data.Binding("IsSelected") { RelativeSource = new System.Windows.Data.RelativeSource(System.Windows.Data.RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1) }, Value = true };
            // The edit template shows whenever the row is selected. In Telerik a cell switches to
            // CellEditTemplate only when it enters edit mode, for example by double-click or F2,
            // and switches back when the edit is committed or cancelled.
            editing.Setters.Add(new Setter(ContentPresenter.ContentTemplateProperty, CellEditTemplate));
            style.Triggers.Add(editing);
            var cell = new FrameworkElementFactory(typeof(ContentPresenter));
            cell.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding());
            cell.SetValue(FrameworkElement.StyleProperty, style);
            return new DataTemplate { VisualTree = cell };
        }
        /// <summary>The display column that the grid's list view shows for this column.</summary>
        internal virtual System.Windows.Controls.GridViewColumn CreateDisplayColumn()
        {
            // Only the header, the cell templates, the binding and an absolute width reach the
            // display column. Unlike in Telerik, CellStyle, HeaderCellStyle, TextAlignment,
            // TextWrapping, MinWidth, MaxWidth and the footer change nothing that the grid shows
            // here.
            var display = new System.Windows.Controls.GridViewColumn { Header = Header, CellTemplate = CellTemplate ?? CellContentTemplate };
            if (CellEditTemplate != null && !IsReadOnly && Owner?.IsReadOnly != true)
                display.CellTemplate = CreateEditableCellTemplate(display.CellTemplate);
            if (display.CellTemplate == null)
                display.DisplayMemberBinding = DisplayBinding;
            // Auto and star widths leave the display column at its default size. Star columns here
            // therefore do not share out the grid's spare width as they do in Telerik.
            if (Width.IsAbsolute)
                display.Width = Width.Value;
            return display;
        }
    }
    public class GridViewBoundColumnBase : GridViewColumn
    {
        public static readonly DependencyProperty DataFormatStringProperty = DependencyProperty.Register("DataFormatString", typeof(string), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(string)));
        public string DataFormatString { get { return (string)GetValue(DataFormatStringProperty); } set { SetValue(DataFormatStringProperty, value); } }
        public static readonly DependencyProperty DataTypeProperty = DependencyProperty.Register("DataType", typeof(Type), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(Type)));
        public Type DataType { get { return (Type)GetValue(DataTypeProperty); } set { SetValue(DataTypeProperty, value); } }
        /// <summary>The value that DataMemberBinding reads from an item.</summary>
        public object GetValueForItem(object item)
        {
            var path = (_dataMemberBinding as Binding)?.Path?.Path ?? DataMemberPath;
            if (item == null || string.IsNullOrEmpty(path))
                return item;
            object current = item;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                    return null;
                var property = TypeDescriptor.GetProperties(current)[part];
                if (property == null)
                    return null;
                current = property.GetValue(current);
            }
            return current;
        }
        public static readonly DependencyProperty GroupMemberPathProperty = DependencyProperty.Register("GroupMemberPath", typeof(string), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(string)));
        public string GroupMemberPath { get { return (string)GetValue(GroupMemberPathProperty); } set { SetValue(GroupMemberPathProperty, value); } }
        public static readonly DependencyProperty FilterMemberPathProperty = DependencyProperty.Register("FilterMemberPath", typeof(string), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(string)));
        public string FilterMemberPath { get { return (string)GetValue(FilterMemberPathProperty); } set { SetValue(FilterMemberPathProperty, value); } }
        public static readonly DependencyProperty DataMemberPathProperty = DependencyProperty.Register("DataMemberPath", typeof(string), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(string)));
        public string DataMemberPath { get { return (string)GetValue(DataMemberPathProperty); } set { SetValue(DataMemberPathProperty, value); } }
        public static readonly DependencyProperty FilterableProperty = DependencyProperty.Register("Filterable", typeof(bool), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(true));
        public bool Filterable { get { return (bool)GetValue(FilterableProperty); } set { SetValue(FilterableProperty, value); } }
        public static readonly DependencyProperty FilteringModeProperty = DependencyProperty.Register("FilteringMode", typeof(GridViewFilteringMode), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(GridViewFilteringMode)));
        public GridViewFilteringMode FilteringMode { get { return (GridViewFilteringMode)GetValue(FilteringModeProperty); } set { SetValue(FilteringModeProperty, value); } }
        public static readonly DependencyProperty FilteringControlProperty = DependencyProperty.Register("FilteringControl", typeof(object), typeof(GridViewBoundColumnBase), new FrameworkPropertyMetadata(default(object)));
        public object FilteringControl { get { return (object)GetValue(FilteringControlProperty); } set { SetValue(FilteringControlProperty, value); } }
        protected override BindingBase DisplayBinding
        {
            get
            {
                if (_dataMemberBinding is Binding binding && !string.IsNullOrEmpty(DataFormatString) && binding.StringFormat == null)
                    return new Binding { Path = binding.Path, Converter = binding.Converter, StringFormat = DataFormatString.Contains("{") ? DataFormatString : "{0:" + DataFormatString + "}" };
                return _dataMemberBinding ?? (string.IsNullOrEmpty(DataMemberPath) ? null : new Binding(DataMemberPath));
            }
        }
    }
    /// <summary>A column whose cells toggle the row's details.</summary>
    public class GridViewToggleRowDetailsColumn : GridViewColumn
    {
    }
    public class GridViewDataColumn : GridViewBoundColumnBase
    {
        public BindingBase DisplayMemberBinding { get { return DataMemberBinding; } set { DataMemberBinding = value; } }
        public static readonly DependencyProperty CSVLabelNameProperty = DependencyProperty.Register("CSVLabelName", typeof(string), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(string)));
        public string CSVLabelName { get { return (string)GetValue(CSVLabelNameProperty); } set { SetValue(CSVLabelNameProperty, value); } }
        public static readonly DependencyProperty CSVKeyNameProperty = DependencyProperty.Register("CSVKeyName", typeof(string), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(string)));
        public string CSVKeyName { get { return (string)GetValue(CSVKeyNameProperty); } set { SetValue(CSVKeyNameProperty, value); } }
        public static readonly DependencyProperty CSVReferenceNameProperty = DependencyProperty.Register("CSVReferenceName", typeof(string), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(string)));
        public string CSVReferenceName { get { return (string)GetValue(CSVReferenceNameProperty); } set { SetValue(CSVReferenceNameProperty, value); } }
        public static readonly DependencyProperty DataControlTestIdProperty = DependencyProperty.Register("DataControlTestId", typeof(int), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(int)));
        public int DataControlTestId { get { return (int)GetValue(DataControlTestIdProperty); } set { SetValue(DataControlTestIdProperty, value); } }
        public static readonly DependencyProperty IsCustomAggregateProperty = DependencyProperty.Register("IsCustomAggregate", typeof(bool), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(bool)));
        public bool IsCustomAggregate { get { return (bool)GetValue(IsCustomAggregateProperty); } set { SetValue(IsCustomAggregateProperty, value); } }
        public static readonly DependencyProperty AggregateFunctionProperty = DependencyProperty.Register("AggregateFunction", typeof(object), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(object)));
        public object AggregateFunction { get { return (object)GetValue(AggregateFunctionProperty); } set { SetValue(AggregateFunctionProperty, value); } }
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register("DisplayFormat", typeof(string), typeof(GridViewDataColumn), new FrameworkPropertyMetadata(default(string)));
        public string DisplayFormat { get { return (string)GetValue(DisplayFormatProperty); } set { SetValue(DisplayFormatProperty, value); } }
    }
    public class GridViewComboBoxColumn : GridViewBoundColumnBase
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(GridViewComboBoxColumn), new FrameworkPropertyMetadata(default(IEnumerable)));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public BindingBase ItemsSourceBinding { get; set; }
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(GridViewComboBoxColumn), new FrameworkPropertyMetadata(default(string)));
        public string DisplayMemberPath { get { return (string)GetValue(DisplayMemberPathProperty); } set { SetValue(DisplayMemberPathProperty, value); } }
        public static readonly DependencyProperty SelectedValueMemberPathProperty = DependencyProperty.Register("SelectedValueMemberPath", typeof(string), typeof(GridViewComboBoxColumn), new FrameworkPropertyMetadata(default(string)));
        public string SelectedValueMemberPath { get { return (string)GetValue(SelectedValueMemberPathProperty); } set { SetValue(SelectedValueMemberPathProperty, value); } }
        /// <summary>Shows the DisplayMemberPath value of the item whose SelectedValueMemberPath value the cell holds.</summary>
        protected override BindingBase DisplayBinding { get { return base.DisplayBinding; } }
    }
    /// <summary>
    /// A column of check boxes: each row's box shows the member that DataMemberBinding names and
    /// sets it (two-way) where the member can be set and neither the column nor its grid is
    /// read-only.
    /// </summary>
    public class GridViewCheckBoxColumn : GridViewBoundColumnBase
    {
        internal override System.Windows.Controls.GridViewColumn CreateDisplayColumn()
        {
            var display = base.CreateDisplayColumn();
            var binding = _dataMemberBinding as Binding ?? (string.IsNullOrEmpty(DataMemberPath) ? null : new Binding(DataMemberPath));
            if (display.CellTemplate == null && binding != null)
            {
                var check = new FrameworkElementFactory(typeof(CheckBox));
                check.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler((sender, e) => BindCheckBox((CheckBox)sender, binding)));
                display.CellTemplate = new DataTemplate { VisualTree = check };
                display.DisplayMemberBinding = null;
            }
            return display;
        }

        /// <summary>Binds a row's box to its member once the box holds its row.</summary>
        private void BindCheckBox(CheckBox check, Binding binding)
        {
            // Here the box writes to its member on each click. In Telerik's check box column the
            // first click, by default, only puts the cell into edit mode.
            var canSet = !IsReadOnly && Owner?.IsReadOnly != true && binding.Mode != BindingMode.OneWay && binding.Mode != BindingMode.OneTime
                && CanSetMember(check.DataContext, binding.Path?.Path);
            check.IsEnabled = canSet;
            BindingOperations.SetBinding(check, ToggleButton.IsCheckedProperty, new Binding
            {
                Path = binding.Path,
                Converter = binding.Converter,
                ConverterParameter = binding.ConverterParameter,
                Mode = canSet ? BindingMode.TwoWay : BindingMode.OneWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });
        }

        /// <summary>True when the item's member at the path has a setter.</summary>
        private static bool CanSetMember(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return false;
            var parts = path.Split('.');
            object current = item;
            for (var i = 0; i < parts.Length; i++)
            {
                var property = current == null ? null : TypeDescriptor.GetProperties(current)[parts[i]];
                if (property == null)
                    return false;
                if (i == parts.Length - 1)
                    return !property.IsReadOnly;
                current = property.GetValue(current);
            }
            return false;
        }
    }
    public class GridViewSelectColumn : GridViewColumn
    {
        public static readonly DependencyProperty ShowSelectAllCheckBoxProperty = DependencyProperty.Register("ShowSelectAllCheckBox", typeof(bool), typeof(GridViewSelectColumn), new FrameworkPropertyMetadata(true));
        public bool ShowSelectAllCheckBox { get { return (bool)GetValue(ShowSelectAllCheckBoxProperty); } set { SetValue(ShowSelectAllCheckBoxProperty, value); } }
        public static readonly DependencyProperty ShowHeaderCheckBoxProperty = DependencyProperty.Register("ShowHeaderCheckBox", typeof(bool), typeof(GridViewSelectColumn), new FrameworkPropertyMetadata(true));
        public bool ShowHeaderCheckBox { get { return (bool)GetValue(ShowHeaderCheckBoxProperty); } set { SetValue(ShowHeaderCheckBoxProperty, value); } }
        public static readonly DependencyProperty HeaderTriStateProperty = DependencyProperty.Register("HeaderTriState", typeof(bool), typeof(GridViewSelectColumn), new FrameworkPropertyMetadata(default(bool)));
        public bool HeaderTriState { get { return (bool)GetValue(HeaderTriStateProperty); } set { SetValue(HeaderTriStateProperty, value); } }
        public static readonly DependencyProperty SelectAllBoxStyleProperty = DependencyProperty.Register("SelectAllBoxStyle", typeof(Style), typeof(GridViewSelectColumn), new FrameworkPropertyMetadata(default(Style)));
        public Style SelectAllBoxStyle { get { return (Style)GetValue(SelectAllBoxStyleProperty); } set { SetValue(SelectAllBoxStyleProperty, value); } }
        internal override System.Windows.Controls.GridViewColumn CreateDisplayColumn()
        {
            var display = base.CreateDisplayColumn();
            // Cells get a check box bound to the row's selection. ShowSelectAllCheckBox,
            // ShowHeaderCheckBox and HeaderTriState are never read, so the header here has no
            // select-all box, unlike Telerik's select column.
            if (display.CellTemplate == null)
            {
                var check = new FrameworkElementFactory(typeof(CheckBox));
                check.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsSelected") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1) });
                display.CellTemplate = new DataTemplate { VisualTree = check };
                display.DisplayMemberBinding = null;
            }
            return display;
        }
    }
    public class GridViewColumnGroup : DependencyObject
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(GridViewColumnGroup), new FrameworkPropertyMetadata(default(object)));
        public object Header { get { return (object)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(GridViewColumnGroup), new FrameworkPropertyMetadata(default(string)));
        public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }
    }
    public class TableDefinition : DependencyObject
    {
        public BindingBase ItemsSource { get; set; }
        public ObservableCollection<TableDefinition> ChildTableDefinitions { get; } = new ObservableCollection<TableDefinition>();
        public string Name { get; set; }
    }
    public class RadRoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RadRoutedPropertyChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
        public T OldValue { get; }
        public T NewValue { get; }
    }
}
namespace Telerik.Windows.Controls
{
    public enum SortingState
    {
        None,
        Ascending,
        Descending
    }
    [TypeConverter(typeof(GridViewLengthConverter))]
    public struct GridViewLength
    {
        private readonly DataGridLength _length;
        public GridViewLength(double value) { _length = new DataGridLength(value); }
        public GridViewLength(double value, GridViewLengthUnitType unitType) { _length = new DataGridLength(value, (DataGridLengthUnitType)unitType); }
        private GridViewLength(DataGridLength length) { _length = length; }
        public static GridViewLength Auto { get { return new GridViewLength(DataGridLength.Auto); } }
        public bool IsAbsolute { get { return _length.IsAbsolute; } }
        public bool IsStar { get { return _length.IsStar; } }
        public bool IsAuto { get { return _length.IsAuto; } }
        public double Value { get { return _length.Value; } }
        public GridViewLengthUnitType UnitType { get { return (GridViewLengthUnitType)_length.UnitType; } }
        public static implicit operator GridViewLength(double value) { return new GridViewLength(value); }
        internal static GridViewLength From(DataGridLength length) { return new GridViewLength(length); }
    }
    public enum GridViewLengthUnitType
    {
        Auto,
        Pixel,
        SizeToCells,
        SizeToHeader,
        Star
    }
    public class GridViewLengthConverter : TypeConverter
    {
        private static readonly DataGridLengthConverter Inner = new DataGridLengthConverter();
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return Inner.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) { return GridViewLength.From((DataGridLength)Inner.ConvertFrom(context, culture, value)); }
    }
}
namespace Telerik.Windows.Controls.GridView
{
    public enum GroupRenderMode
    {
        Nested,
        Flat
    }
    public enum GridViewSelectionUnit
    {
        FullRow,
        Cell,
        Mixed
    }
    public enum GridViewClipboardPasteMode
    {
        None,
        Disabled,
        Default
    }
    public class ColumnSortDescriptor : SortDescriptorBase
    {
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register("Column", typeof(GridViewColumn), typeof(ColumnSortDescriptor), new FrameworkPropertyMetadata(default(GridViewColumn)));
        public GridViewColumn Column { get { return (GridViewColumn)GetValue(ColumnProperty); } set { SetValue(ColumnProperty, value); } }
        public override string SortMember { get { return Column is GridViewBoundColumnBase bound ? bound.SortMemberPath ?? (bound.DataMemberBinding as Binding)?.Path?.Path : null; } }
    }
    public class ColumnGroupDescriptor : GroupDescriptorBase
    {
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register("Column", typeof(GridViewColumn), typeof(ColumnGroupDescriptor), new FrameworkPropertyMetadata(default(GridViewColumn)));
        public GridViewColumn Column { get { return (GridViewColumn)GetValue(ColumnProperty); } set { SetValue(ColumnProperty, value); } }
        public override string GroupMember { get { return Column is GridViewBoundColumnBase bound ? bound.GroupMemberPath ?? (bound.DataMemberBinding as Binding)?.Path?.Path : null; } }
    }
    public class GridViewRowItem : RadRowItem
    {
    }
    public class DetailsPresenter : ContentControl
    {
    }
    public class GridViewRow : GridViewRowItem
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(GridViewRow), new FrameworkPropertyMetadata(default(bool)));
        public bool IsExpanded { get { return (bool)GetValue(IsExpandedProperty); } set { SetValue(IsExpandedProperty, value); } }
    }
    public class GridViewCellBase : ContentControl
    {
        public GridViewColumn Column { get; internal set; }
    }
    public class GridViewCell : GridViewCellBase
    {
        public static readonly DependencyProperty IsCurrentProperty = DependencyProperty.Register("IsCurrent", typeof(bool), typeof(GridViewCell), new FrameworkPropertyMetadata(default(bool)));
        public bool IsCurrent { get { return (bool)GetValue(IsCurrentProperty); } set { SetValue(IsCurrentProperty, value); } }
    }
    public class GridViewHeaderCell : GridViewCellBase
    {
    }
    public class GridViewGroupRow : GridViewRowItem
    {
    }
    public class GridViewScrollViewer : ScrollViewer
    {
    }
}
