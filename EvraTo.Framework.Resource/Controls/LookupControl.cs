using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using GridViewColumnCollection = Telerik.Windows.Controls.GridViewColumnCollection;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>How a lookup loads its rows.</summary>
    public enum LoadingDataMode
    {
        AutomaticWithVirtualization
    }

    /// <summary>
    /// A lookup field: a text box that opens a grid of ItemsSource (with the given Columns), searches
    /// a lookup view model by the typed text (else filters the rows by it) and sets SelectedItem to
    /// the row picked.
    /// </summary>
    [ContentProperty("Columns")]
    public class LookupControl : ContentControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LookupControl), new PropertyMetadata(null, (d, e) => ((LookupControl)d)._grid.ItemsSource = (IEnumerable)e.NewValue));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(LookupControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));
        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register("AutoGenerateColumns", typeof(bool), typeof(LookupControl), new PropertyMetadata(false, (d, e) => ((LookupControl)d)._grid.AutoGenerateColumns = (bool)e.NewValue));
        public static readonly DependencyProperty ChildContentProperty = DependencyProperty.Register("ChildContent", typeof(object), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty CustomValidationMethodProperty = DependencyProperty.Register("CustomValidationMethod", typeof(string), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty DataProviderProperty = DependencyProperty.Register("DataProvider", typeof(object), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty DropDownContentHeightProperty = DependencyProperty.Register("DropDownContentHeight", typeof(double), typeof(LookupControl), new PropertyMetadata(200d, (d, e) => ((LookupControl)d)._grid.Height = (double)e.NewValue));
        public static readonly DependencyProperty GridFooterTemplateProperty = DependencyProperty.Register("GridFooterTemplate", typeof(DataTemplate), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty HasItemsSourcePriorityProperty = DependencyProperty.Register("HasItemsSourcePriority", typeof(bool), typeof(LookupControl), new PropertyMetadata(false));
        public static readonly DependencyProperty HideLabelProperty = DependencyProperty.Register("HideLabel", typeof(bool), typeof(LookupControl), new PropertyMetadata(false));
        public static readonly DependencyProperty IsClosedAfterSelectionChangeProperty = DependencyProperty.Register("IsClosedAfterSelectionChange", typeof(bool), typeof(LookupControl), new PropertyMetadata(true));
        public static readonly DependencyProperty IsFilteringCaseSensitiveProperty = DependencyProperty.Register("IsFilteringCaseSensitive", typeof(bool), typeof(LookupControl), new PropertyMetadata(false));
        public static readonly DependencyProperty LoadingDataModeProperty = DependencyProperty.Register("LoadingDataMode", typeof(LoadingDataMode), typeof(LookupControl), new PropertyMetadata(LoadingDataMode.AutomaticWithVirtualization));
        public static readonly DependencyProperty LookupStringifierProperty = DependencyProperty.Register("LookupStringifier", typeof(IValueConverter), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty RequiredValidationMessageProperty = DependencyProperty.Register("RequiredValidationMessage", typeof(string), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty VDataContextProperty = DependencyProperty.Register("VDataContext", typeof(object), typeof(LookupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty VLookupNameProperty = DependencyProperty.Register("VLookupName", typeof(string), typeof(LookupControl), new PropertyMetadata(null));

        private readonly TextBox _text;
        private readonly Popup _popup;
        private readonly VGridView _grid;
        private bool _showingSelection;

        public LookupControl()
        {
            _text = new TextBox();
            _grid = new VGridView { IsReadOnly = true, AutoGenerateColumns = false, Height = 200, SelectionMode = SelectionMode.Single };
            _popup = new Popup { Child = _grid, PlacementTarget = _text, Placement = PlacementMode.Bottom, StaysOpen = false };
            _text.TextChanged += (s, e) => OnTextChanged();
            _text.PreviewKeyDown += (s, e) =>
            {
                if (e.Key == Key.Down)
                {
                    _popup.IsOpen = true;
                }
            };
            _grid.SelectionChanged += (s, e) =>
            {
                if (_grid.SelectedItem == null)
                {
                    return;
                }

                SelectedItem = _grid.SelectedItem;
                if (IsClosedAfterSelectionChange)
                {
                    _popup.IsOpen = false;
                }
            };

            Grid root = new Grid();
            root.Children.Add(_text);
            root.Children.Add(_popup);
            Content = root;
        }

        /// <summary>The grid columns of the drop-down.</summary>
        public GridViewColumnCollection Columns { get { return _grid.Columns; } }

        /// <summary>The rows to pick from.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }

        /// <summary>The row picked.</summary>
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }

        /// <summary>True makes the grid create a column per property of the rows.</summary>
        public bool AutoGenerateColumns { get { return (bool)GetValue(AutoGenerateColumnsProperty); } set { SetValue(AutoGenerateColumnsProperty, value); } }

        /// <summary>Content shown with the drop-down grid.</summary>
        public object ChildContent { get { return GetValue(ChildContentProperty); } set { SetValue(ChildContentProperty, value); } }

        /// <summary>The grid columns of the drop-down (the same collection as Columns).</summary>
        public GridViewColumnCollection ColumnDefinitions { get { return _grid.Columns; } }

        /// <summary>The name of the view model's method that validates the pick.</summary>
        public string CustomValidationMethod { get { return (string)GetValue(CustomValidationMethodProperty); } set { SetValue(CustomValidationMethodProperty, value); } }

        /// <summary>The provider that loads the rows.</summary>
        public object DataProvider { get { return GetValue(DataProviderProperty); } set { SetValue(DataProviderProperty, value); } }

        /// <summary>The height of the drop-down grid.</summary>
        public double DropDownContentHeight { get { return (double)GetValue(DropDownContentHeightProperty); } set { SetValue(DropDownContentHeightProperty, value); } }

        /// <summary>The template under the drop-down grid.</summary>
        public DataTemplate GridFooterTemplate { get { return (DataTemplate)GetValue(GridFooterTemplateProperty); } set { SetValue(GridFooterTemplateProperty, value); } }

        /// <summary>True takes ItemsSource before the DataProvider.</summary>
        public bool HasItemsSourcePriority { get { return (bool)GetValue(HasItemsSourcePriorityProperty); } set { SetValue(HasItemsSourcePriorityProperty, value); } }

        /// <summary>True hides the lookup's label.</summary>
        public bool HideLabel { get { return (bool)GetValue(HideLabelProperty); } set { SetValue(HideLabelProperty, value); } }

        /// <summary>True closes the drop-down once a row is picked.</summary>
        public bool IsClosedAfterSelectionChange { get { return (bool)GetValue(IsClosedAfterSelectionChangeProperty); } set { SetValue(IsClosedAfterSelectionChangeProperty, value); } }

        /// <summary>True filters the rows by the typed text with case.</summary>
        public bool IsFilteringCaseSensitive { get { return (bool)GetValue(IsFilteringCaseSensitiveProperty); } set { SetValue(IsFilteringCaseSensitiveProperty, value); } }

        /// <summary>How the rows are loaded.</summary>
        public LoadingDataMode LoadingDataMode { get { return (LoadingDataMode)GetValue(LoadingDataModeProperty); } set { SetValue(LoadingDataModeProperty, value); } }

        /// <summary>Gives a row's text (shown in the box and filtered on); else the row's ToString.</summary>
        public IValueConverter LookupStringifier { get { return (IValueConverter)GetValue(LookupStringifierProperty); } set { SetValue(LookupStringifierProperty, value); } }

        /// <summary>The message shown when no row is picked and one is required.</summary>
        public string RequiredValidationMessage { get { return (string)GetValue(RequiredValidationMessageProperty); } set { SetValue(RequiredValidationMessageProperty, value); } }

        /// <summary>The data context of the lookup's rows.</summary>
        public object VDataContext { get { return GetValue(VDataContextProperty); } set { SetValue(VDataContextProperty, value); } }

        /// <summary>The name of the lookup.</summary>
        public string VLookupName { get { return (string)GetValue(VLookupNameProperty); } set { SetValue(VLookupNameProperty, value); } }

        /// <summary>The text of a row: the stringifier's result, else the row's ToString.</summary>
        internal static string RowText(object item, IValueConverter stringifier)
        {
            if (item == null)
            {
                return string.Empty;
            }

            object text = stringifier != null ? stringifier.Convert(item, typeof(string), null, CultureInfo.CurrentCulture) : item;
            return text == null ? string.Empty : text.ToString();
        }

        /// <summary>Whether a row's text holds the typed text; an empty text matches every row.</summary>
        internal static bool Matches(string rowText, string typed, bool caseSensitive)
        {
            if (string.IsNullOrEmpty(typed))
            {
                return true;
            }

            return (rowText ?? string.Empty).IndexOf(typed, caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void OnTextChanged()
        {
            if (_showingSelection)
            {
                return;
            }

            string typed = _text.Text;
            // A lookup view model searches by the typed text itself (its rows are loaded by its
            // search); other rows are filtered here.
            ILookup lookup = (ItemsSource ?? DataContext) as ILookup;
            if (lookup != null)
            {
                if (lookup.SearchCommand.CanExecute(typed))
                {
                    lookup.SearchCommand.Execute(typed);
                }
            }
            else
            {
                ((ItemsControl)_grid).Items.Filter = item => Matches(RowText(item, LookupStringifier), typed, IsFilteringCaseSensitive);
            }

            _popup.IsOpen = true;
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LookupControl lookup = (LookupControl)d;
            lookup._showingSelection = true;
            lookup._text.Text = RowText(e.NewValue, lookup.LookupStringifier);
            lookup._showingSelection = false;
        }
    }

    /// <summary>
    /// A pop-up list of rows with the given Columns; PrimaryKeyNames names the key members of a row.
    /// </summary>
    [ContentProperty("Columns")]
    public class PoputListControl : ContentControl
    {
        public static readonly DependencyProperty PrimaryKeyNamesProperty = DependencyProperty.Register("PrimaryKeyNames", typeof(string), typeof(PoputListControl), new PropertyMetadata(null));
        public static readonly DependencyProperty FilteringDataGridLoadedProperty = DependencyProperty.Register("FilteringDataGridLoaded", typeof(ICommand), typeof(PoputListControl), new PropertyMetadata(null));

        private readonly VGridView _grid = new VGridView { IsReadOnly = true, AutoGenerateColumns = false };

        public PoputListControl()
        {
            Content = _grid;
            _grid.Loaded += (s, e) =>
            {
                ICommand command = FilteringDataGridLoaded;
                if (command != null && command.CanExecute(_grid))
                {
                    command.Execute(_grid);
                }
            };
        }

        /// <summary>The columns of the list.</summary>
        public GridViewColumnCollection Columns { get { return _grid.Columns; } }

        /// <summary>The key members of a row, comma separated.</summary>
        public string PrimaryKeyNames { get { return (string)GetValue(PrimaryKeyNamesProperty); } set { SetValue(PrimaryKeyNamesProperty, value); } }

        /// <summary>Run with the list's grid once the grid is loaded.</summary>
        public ICommand FilteringDataGridLoaded { get { return (ICommand)GetValue(FilteringDataGridLoadedProperty); } set { SetValue(FilteringDataGridLoadedProperty, value); } }
    }

    /// <summary>
    /// A drop-down that shows ItemsSource in a grid with the given Columns and sets SelectedItem to
    /// the row picked.
    /// </summary>
    [ContentProperty("Columns")]
    public class VDropDownGridControl : RadDropDownButton
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(VDropDownGridControl), new PropertyMetadata(null, (d, e) => ((VDropDownGridControl)d)._grid.ItemsSource = (IEnumerable)e.NewValue));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(VDropDownGridControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((VDropDownGridControl)d).Content = e.NewValue));

        private readonly VGridView _grid = new VGridView { IsReadOnly = true, AutoGenerateColumns = false, SelectionMode = SelectionMode.Single };

        public VDropDownGridControl()
        {
            DropDownContent = _grid;
            _grid.SelectionChanged += (s, e) =>
            {
                if (_grid.SelectedItem != null)
                {
                    SelectedItem = _grid.SelectedItem;
                    IsOpen = false;
                }
            };
        }

        /// <summary>The columns of the grid.</summary>
        public GridViewColumnCollection Columns { get { return _grid.Columns; } }

        /// <summary>The rows to pick from.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }

        /// <summary>The row picked.</summary>
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
    }

    /// <summary>
    /// A search by tags: a text box (SearchText), the tags found for it (ItemsSource) in a grid with
    /// the given Columns, and the tags picked (SelectedTags) in a list below. Picking a found row
    /// runs AddTagCommand with it; Remove runs RemoveTagCommand with the picked tag selected in the
    /// list.
    /// </summary>
    [ContentProperty("Columns")]
    public class TagSearchControl : ContentControl
    {
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(TagSearchControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSearchTextChanged));
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(TagSearchControl), new PropertyMetadata(null, (d, e) => ((TagSearchControl)d)._grid.ItemsSource = (IEnumerable)e.NewValue));
        public static readonly DependencyProperty SelectedTagsProperty = DependencyProperty.Register("SelectedTags", typeof(IEnumerable), typeof(TagSearchControl), new PropertyMetadata(null, (d, e) => ((TagSearchControl)d)._tags.ItemsSource = (IEnumerable)e.NewValue));
        public static readonly DependencyProperty SelectedTagsDisplayMemberPathProperty = DependencyProperty.Register("SelectedTagsDisplayMemberPath", typeof(string), typeof(TagSearchControl), new PropertyMetadata(null, (d, e) => ((TagSearchControl)d)._tags.DisplayMemberPath = (string)e.NewValue));
        public static readonly DependencyProperty AddTagCommandProperty = DependencyProperty.Register("AddTagCommand", typeof(ICommand), typeof(TagSearchControl), new PropertyMetadata(null));
        public static readonly DependencyProperty RemoveTagCommandProperty = DependencyProperty.Register("RemoveTagCommand", typeof(ICommand), typeof(TagSearchControl), new PropertyMetadata(null));

        private readonly TextBox _text = new TextBox();
        private readonly VGridView _grid = new VGridView { IsReadOnly = true, AutoGenerateColumns = false, MaxHeight = 200, SelectionMode = SelectionMode.Single };
        private readonly ListBox _tags = new ListBox { MaxHeight = 100 };
        private readonly Button _remove = new Button { Content = "Remove", HorizontalAlignment = HorizontalAlignment.Left };

        public TagSearchControl()
        {
            _text.TextChanged += (s, e) =>
            {
                if ((SearchText ?? string.Empty) != _text.Text)
                {
                    SearchText = _text.Text;
                }
            };
            _grid.SelectionChanged += (s, e) =>
            {
                object row = _grid.SelectedItem;
                if (row == null)
                {
                    return;
                }

                Run(AddTagCommand, row);
                _grid.SelectedItem = null;
            };
            _remove.Click += (s, e) => Run(RemoveTagCommand, _tags.SelectedItem);

            StackPanel root = new StackPanel();
            root.Children.Add(_text);
            root.Children.Add(_grid);
            root.Children.Add(_tags);
            root.Children.Add(_remove);
            Content = root;
        }

        /// <summary>The columns of the results.</summary>
        public GridViewColumnCollection Columns { get { return _grid.Columns; } }

        /// <summary>The text the tags are searched by.</summary>
        public string SearchText { get { return (string)GetValue(SearchTextProperty); } set { SetValue(SearchTextProperty, value); } }

        /// <summary>The tags found for the text.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }

        /// <summary>The tags picked.</summary>
        public IEnumerable SelectedTags { get { return (IEnumerable)GetValue(SelectedTagsProperty); } set { SetValue(SelectedTagsProperty, value); } }

        /// <summary>The member of a picked tag that the list shows.</summary>
        public string SelectedTagsDisplayMemberPath { get { return (string)GetValue(SelectedTagsDisplayMemberPathProperty); } set { SetValue(SelectedTagsDisplayMemberPathProperty, value); } }

        /// <summary>Run with the found tag the user picks.</summary>
        public ICommand AddTagCommand { get { return (ICommand)GetValue(AddTagCommandProperty); } set { SetValue(AddTagCommandProperty, value); } }

        /// <summary>Run with the picked tag the user removes.</summary>
        public ICommand RemoveTagCommand { get { return (ICommand)GetValue(RemoveTagCommandProperty); } set { SetValue(RemoveTagCommandProperty, value); } }

        private static void Run(ICommand command, object parameter)
        {
            if (command != null && parameter != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        private static void OnSearchTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSearchControl control = (TagSearchControl)d;
            string text = (string)e.NewValue ?? string.Empty;
            if (control._text.Text != text)
            {
                control._text.Text = text;
            }
        }
    }
}
