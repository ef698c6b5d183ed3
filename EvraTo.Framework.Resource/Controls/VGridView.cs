using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using GalaSoft.MvvmLight.Command;
using Microsoft.Win32;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// The data grid of the modules: a Telerik grid that shows, sorts, groups and filters its
    /// items through its columns (written as its child elements).
    /// </summary>
    [ContentProperty("Columns")]
    public class VGridView : RadGridView
    {
        public static readonly DependencyProperty GridViewSelectAllColumnProperty = DependencyProperty.Register("GridViewSelectAllColumn", typeof(GridViewColumn), typeof(VGridView), new PropertyMetadata(null));
        public static readonly DependencyProperty ColumnMemberPathProperty = DependencyProperty.Register("ColumnMemberPath", typeof(string), typeof(VGridView), new PropertyMetadata(null));
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register("PageSize", typeof(int), typeof(VGridView), new PropertyMetadata(0));
        public static readonly DependencyProperty SearchButtonWidthProperty = DependencyProperty.Register("SearchButtonWidth", typeof(double), typeof(VGridView), new PropertyMetadata(double.NaN));

        private IEditableCollection _editedCollection;
        private object _editedItem;

        public VGridView()
        {
            // The rows the user selects are handed to the collection the grid shows, so its
            // commands on the selected rows can run.
            SelectionChanged += (sender, e) =>
                (ItemsSource as IConvertibleCollection)?.TypeCastSelectedItems(SelectedItems);

            // A row the user edits (the focus enters an editor of its cells) goes through the edit
            // cycle of the editable collection the grid shows, once the focus and the editors'
            // values have settled.
            AddHandler(Keyboard.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler((sender, e) => Dispatcher.BeginInvoke(new Action(FollowRowEdit))), true);
            AddHandler(Keyboard.LostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler((sender, e) => Dispatcher.BeginInvoke(new Action(FollowRowEdit))), true);
        }

        /// <summary>
        /// The row edit of an IEditableCollection items source: BeginEdit when the focus enters an
        /// editor of a row; when it leaves that row, Validate, Update (the commit) if the row is
        /// valid, and EndEdit.
        /// </summary>
        private void FollowRowEdit()
        {
            var focused = Keyboard.FocusedElement as DependencyObject;
            var row = !IsReadOnly && focused != null && ItemsSource is IEditableCollection ? ContainerFromElement(focused) as Telerik.Windows.Controls.GridView.GridViewRow : null;
            var item = row != null && row != focused ? ItemContainerGenerator.ItemFromContainer(row) : null;
            if (item == DependencyProperty.UnsetValue)
                item = null;
            if (ReferenceEquals(item, _editedItem))
                return;

            EditRow(item);
        }

        /// <summary>
        /// Ends the edit of the row being edited (Validate, Update if valid, EndEdit) and begins the
        /// edit of the item, if any.
        /// </summary>
        private void EditRow(object item)
        {
            if (_editedItem != null)
            {
                var collection = _editedCollection;
                var edited = _editedItem;
                _editedCollection = null;
                _editedItem = null;
                if (collection.Validate(edited, new Dictionary<string, object>()))
                    collection.Update(edited);
                collection.EndEdit(edited);
            }

            if (item != null)
            {
                var collection = (IEditableCollection)ItemsSource;
                var cancel = false;
                collection.BeginEdit(item, ref cancel);
                if (!cancel)
                {
                    _editedCollection = collection;
                    _editedItem = item;
                }
            }
        }

        /// <summary>
        /// An IEditableCollection items source that has no add of its own gets the grid's: Add makes
        /// a new row by the collection's Create, adds it, selects it and begins its edit.
        /// </summary>
        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (oldValue is IEditableCollection old && old.AddMethodAction == (Action)AddRow)
                old.AddMethodAction = null;
            if (newValue is IEditableCollection collection && collection.AddMethodAction == null)
                collection.AddMethodAction = AddRow;
        }

        private void AddRow()
        {
            var collection = ItemsSource as IEditableCollection;
            if (IsReadOnly || collection == null)
                return;

            var item = collection.Create();
            ((System.Collections.IList)collection).Add(item);
            SelectedItem = item;
            ScrollIntoView(item);
            EditRow(item);
        }

        /// <summary>The select column whose header check box selects every row.</summary>
        public GridViewColumn GridViewSelectAllColumn { get { return (GridViewColumn)GetValue(GridViewSelectAllColumnProperty); } set { SetValue(GridViewSelectAllColumnProperty, value); } }

        /// <summary>The member of the items that names the row (the text of a row).</summary>
        public string ColumnMemberPath { get { return (string)GetValue(ColumnMemberPathProperty); } set { SetValue(ColumnMemberPathProperty, value); } }

        /// <summary>The number of rows of a page; 0 shows all rows.</summary>
        public int PageSize { get { return (int)GetValue(PageSizeProperty); } set { SetValue(PageSizeProperty, value); } }

        /// <summary>The width of the grid's search button.</summary>
        public double SearchButtonWidth { get { return (double)GetValue(SearchButtonWidthProperty); } set { SetValue(SearchButtonWidthProperty, value); } }

        /// <summary>
        /// The view of the rows as the grid shows them, after its filters, sorting and grouping;
        /// it raises CollectionChanged whenever that set of rows changes.
        /// </summary>
        public ICollectionView GetGridViewInternalView()
        {
            return ((System.Windows.Controls.ItemsControl)this).Items;
        }

        private ICommand _exportCommand;

        /// <summary>
        /// Exports the rows that the grid shows, under the headers of its shown bound columns, to
        /// an .xlsx file that the user picks.
        /// </summary>
        public ICommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export));

        /// <summary>
        /// Keeps the rows whose value in the column (by unique name) is one of the values; null
        /// values clear the column's filter.
        /// </summary>
        public void ApplyDistinctFilter(string columnUniqueName, IEnumerable<string> values)
        {
            GridViewColumn column = Columns[columnUniqueName];
            if (column == null)
            {
                return;
            }

            column.ClearFilters();
            if (values == null)
            {
                return;
            }

            column.ColumnFilterDescriptor.SuspendNotifications();
            foreach (string value in values)
            {
                column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue(value);
            }

            column.ColumnFilterDescriptor.ResumeNotifications();
        }

        /// <summary>
        /// Keeps the rows whose member contains the text; an empty text keeps every row.
        /// </summary>
        public void ApplyContainsFilter(string memberName, string text)
        {
            foreach (FilterDescriptor filter in FilterDescriptors.OfType<FilterDescriptor>().Where(x => x.Member == memberName).ToList())
            {
                FilterDescriptors.Remove(filter);
            }

            if (!string.IsNullOrEmpty(text))
            {
                FilterDescriptors.Add(new FilterDescriptor(memberName, FilterOperator.Contains, text, false));
            }
        }

        private void Export()
        {
            var dialog = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx", DefaultExt = ".xlsx" };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            List<GridViewBoundColumnBase> columns = Columns.OfType<GridViewBoundColumnBase>().Where(x => x.IsVisible && x.Visibility == Visibility.Visible).ToList();
            var workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            for (int column = 0; column < columns.Count; column++)
            {
                worksheet.Cells[0, column].SetValue(Convert.ToString(columns[column].Header));
            }

            int row = 1;
            foreach (object item in Items)
            {
                for (int column = 0; column < columns.Count; column++)
                {
                    worksheet.Cells[row, column].SetValue(Convert.ToString(columns[column].GetValueForItem(item)));
                }

                row++;
            }

            using (FileStream stream = File.Create(dialog.FileName))
            {
                new XlsxFormatProvider().Export(workbook, stream);
            }
        }
    }

    /// <summary>
    /// The tree grid of the modules: a Telerik tree list that shows its items' hierarchy
    /// through its columns (written as its child elements).
    /// </summary>
    [ContentProperty("Columns")]
    public class VTreeListView : RadTreeListView
    {
        public VTreeListView()
        {
            // As VGridView does: the rows the user selects are handed to the collection the tree
            // shows, so its commands on the selected rows can run.
            SelectionChanged += (sender, e) =>
                (ItemsSource as IConvertibleCollection)?.TypeCastSelectedItems(SelectedItems);
        }
    }

    /// <summary>A check box column; the named properties set the header's and rows' boxes.</summary>
    public class VGridViewCheckboxColumn : GridViewCheckBoxColumn
    {
        public static readonly DependencyProperty PropertyNameToSetHeaderCheckBoxProperty = DependencyProperty.Register("PropertyNameToSetHeaderCheckBox", typeof(string), typeof(VGridViewCheckboxColumn), new PropertyMetadata(null));
        public static readonly DependencyProperty PropertyNameToSetItemCheckBoxProperty = DependencyProperty.Register("PropertyNameToSetItemCheckBox", typeof(string), typeof(VGridViewCheckboxColumn), new PropertyMetadata(null));

        /// <summary>The view model property that the header check box sets.</summary>
        public string PropertyNameToSetHeaderCheckBox { get { return (string)GetValue(PropertyNameToSetHeaderCheckBoxProperty); } set { SetValue(PropertyNameToSetHeaderCheckBoxProperty, value); } }

        /// <summary>The item property that a row's check box sets.</summary>
        public string PropertyNameToSetItemCheckBox { get { return (string)GetValue(PropertyNameToSetItemCheckBoxProperty); } set { SetValue(PropertyNameToSetItemCheckBoxProperty, value); } }
    }

    /// <summary>A column of numbers: right-aligned.</summary>
    public class VGridViewNumericColumn : GridViewDataColumn
    {
        public VGridViewNumericColumn()
        {
            TextAlignment = TextAlignment.Right;
        }
    }

    /// <summary>A data column whose header and cells the view model fills at run time.</summary>
    public class VGridViewGenericColumn : GridViewDataColumn
    {
    }

    /// <summary>A column that shows the row's line number.</summary>
    public class VGridViewLineColumn : GridViewDataColumn
    {
    }

    /// <summary>
    /// The row selection column: a check box per row, bound through DataMemberBinding.
    /// </summary>
    public class VGridViewSelectColumn : GridViewSelectColumn
    {
        public static readonly DependencyProperty HeaderChipVisibilityProperty = DependencyProperty.Register("HeaderChipVisibility", typeof(Visibility), typeof(VGridViewSelectColumn), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty MaxSelectedCellsProperty = DependencyProperty.Register("MaxSelectedCells", typeof(int), typeof(VGridViewSelectColumn), new PropertyMetadata(0));
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(VGridViewSelectColumn), new PropertyMetadata(HorizontalAlignment.Stretch));
        public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(VGridViewSelectColumn), new PropertyMetadata(VerticalAlignment.Stretch));

        /// <summary>The binding of the row's selected state.</summary>
        public BindingBase DataMemberBinding { get; set; }

        /// <summary>Whether the header shows the count of selected rows.</summary>
        public Visibility HeaderChipVisibility { get { return (Visibility)GetValue(HeaderChipVisibilityProperty); } set { SetValue(HeaderChipVisibilityProperty, value); } }

        /// <summary>The most rows that may be selected; 0 for no limit.</summary>
        public int MaxSelectedCells { get { return (int)GetValue(MaxSelectedCellsProperty); } set { SetValue(MaxSelectedCellsProperty, value); } }

        /// <summary>The horizontal alignment of the check boxes.</summary>
        public HorizontalAlignment HorizontalAlignment { get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); } set { SetValue(HorizontalAlignmentProperty, value); } }

        /// <summary>The vertical alignment of the check boxes.</summary>
        public VerticalAlignment VerticalAlignment { get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); } set { SetValue(VerticalAlignmentProperty, value); } }
    }
}
