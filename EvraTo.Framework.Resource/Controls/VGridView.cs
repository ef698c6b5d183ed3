using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows.Controls;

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
            return Items;
        }
    }

    /// <summary>
    /// The tree grid of the modules: a Telerik tree list that shows its items' hierarchy
    /// through its columns (written as its child elements).
    /// </summary>
    [ContentProperty("Columns")]
    public class VTreeListView : RadTreeListView
    {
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
