using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// A search box: a text box showing SearchWatermark while empty.
    /// </summary>
    public class SearchControl : RadWatermarkTextBox
    {
        public static readonly DependencyProperty SearchWatermarkProperty = DependencyProperty.Register("SearchWatermark", typeof(string), typeof(SearchControl), new PropertyMetadata(null, (d, e) => ((SearchControl)d).WatermarkContent = e.NewValue));
        public static readonly DependencyProperty ClearSearchTextValueProperty = DependencyProperty.Register("ClearSearchTextValue", typeof(string), typeof(SearchControl), new PropertyMetadata(null));

        /// <summary>The text shown while the box is empty.</summary>
        public string SearchWatermark { get { return (string)GetValue(SearchWatermarkProperty); } set { SetValue(SearchWatermarkProperty, value); } }

        /// <summary>The fields the search covers, named in the clear-search hint.</summary>
        public string ClearSearchTextValue { get { return (string)GetValue(ClearSearchTextValueProperty); } set { SetValue(ClearSearchTextValueProperty, value); } }
    }

    /// <summary>How an auto-complete box completes the typed text.</summary>
    public enum AutoCompleteMode
    {
        SuggestAppend
    }

    /// <summary>
    /// An auto-complete box that lists the items whose text holds (FilteringBehavior
    /// "ContainsSearch") or starts with the typed text, compared as IncludedStringComparison says.
    /// </summary>
    public class VAutoCompleteBox : RadAutoCompleteBox
    {
        public static readonly DependencyProperty AutoCompleteModeProperty = DependencyProperty.Register("AutoCompleteMode", typeof(AutoCompleteMode), typeof(VAutoCompleteBox), new PropertyMetadata(AutoCompleteMode.SuggestAppend));
        public static readonly DependencyProperty FilteringBehaviorProperty = DependencyProperty.Register("FilteringBehavior", typeof(string), typeof(VAutoCompleteBox), new PropertyMetadata(null, OnSearchChanged));
        public static readonly DependencyProperty IncludedStringComparisonProperty = DependencyProperty.Register("IncludedStringComparison", typeof(StringComparison), typeof(VAutoCompleteBox), new PropertyMetadata(StringComparison.CurrentCultureIgnoreCase, OnSearchChanged));

        static VAutoCompleteBox()
        {
            SearchTextProperty.OverrideMetadata(typeof(VAutoCompleteBox), new FrameworkPropertyMetadata(null, OnSearchChanged));
        }

        /// <summary>How the typed text is completed.</summary>
        public AutoCompleteMode AutoCompleteMode { get { return (AutoCompleteMode)GetValue(AutoCompleteModeProperty); } set { SetValue(AutoCompleteModeProperty, value); } }

        /// <summary>"ContainsSearch" lists the items holding the text; otherwise those starting with it.</summary>
        public string FilteringBehavior { get { return (string)GetValue(FilteringBehaviorProperty); } set { SetValue(FilteringBehaviorProperty, value); } }

        /// <summary>How the texts are compared.</summary>
        public StringComparison IncludedStringComparison { get { return (StringComparison)GetValue(IncludedStringComparisonProperty); } set { SetValue(IncludedStringComparisonProperty, value); } }

        /// <summary>Whether an item's text matches the typed text; an empty text matches all.</summary>
        internal static bool Matches(string itemText, string searchText, string filteringBehavior, StringComparison comparison)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                return true;
            }

            itemText = itemText ?? string.Empty;
            return filteringBehavior == "ContainsSearch"
                ? itemText.IndexOf(searchText, comparison) >= 0
                : itemText.StartsWith(searchText, comparison);
        }

        private static void OnSearchChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VAutoCompleteBox box = (VAutoCompleteBox)d;
            string search = box.SearchText;
            box.Items.Filter = item => Matches(item == null ? null : item.ToString(), search, box.FilteringBehavior, box.IncludedStringComparison);
        }
    }
}
