// Stand-in for Telerik UI for WPF input controls (combo box, date/time pickers, numeric
// up-down, watermark text box, auto-complete box, masked input): WPF controls that keep
// the values this program binds.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Telerik.Windows.Controls.Calendar;

namespace Telerik.Windows.Controls.Calendar
{
    public enum DateSelectionMode
    {
        Day,
        Month,
        Year,
        Single,
        Multiple
    }
}
namespace Telerik.Windows.Controls
{
    public enum TextSearchMode
    {
        StartsWith,
        StartsWithCaseSensitive,
        Contains,
        ContainsCaseSensitive
    }
    public enum ComboBoxFilteringBehavior
    {
        StartsWith,
        Contains,
        ContainsSearch
    }
    /// <summary>
    /// EmptyText, TextSearchMode, TextSearchEnabled, ItemHeight and FilteringBehavior are only
    /// stored here, so this behaves as a plain WPF ComboBox; Telerik's combo box shows EmptyText
    /// when nothing is selected and searches and filters its items with these settings.
    /// </summary>
    public class RadComboBox : ComboBox
    {
        public static readonly DependencyProperty EmptyTextProperty = DependencyProperty.Register("EmptyText", typeof(object), typeof(RadComboBox), new FrameworkPropertyMetadata(default(object)));
        public object EmptyText { get { return (object)GetValue(EmptyTextProperty); } set { SetValue(EmptyTextProperty, value); } }
        public static readonly DependencyProperty TextSearchModeProperty = DependencyProperty.Register("TextSearchMode", typeof(TextSearchMode), typeof(RadComboBox), new FrameworkPropertyMetadata(default(TextSearchMode)));
        public TextSearchMode TextSearchMode { get { return (TextSearchMode)GetValue(TextSearchModeProperty); } set { SetValue(TextSearchModeProperty, value); } }
        public static readonly DependencyProperty TextSearchEnabledProperty = DependencyProperty.Register("TextSearchEnabled", typeof(bool), typeof(RadComboBox), new FrameworkPropertyMetadata(true));
        public bool TextSearchEnabled { get { return (bool)GetValue(TextSearchEnabledProperty); } set { SetValue(TextSearchEnabledProperty, value); } }
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(RadComboBox), new FrameworkPropertyMetadata(double.NaN));
        public double ItemHeight { get { return (double)GetValue(ItemHeightProperty); } set { SetValue(ItemHeightProperty, value); } }
        public static readonly DependencyProperty FilteringBehaviorProperty = DependencyProperty.Register("FilteringBehavior", typeof(string), typeof(RadComboBox), new FrameworkPropertyMetadata(default(string)));
        public string FilteringBehavior { get { return (string)GetValue(FilteringBehaviorProperty); } set { SetValue(FilteringBehaviorProperty, value); } }
    }
    public enum DateTimePickerFormat
    {
        Long,
        Short
    }
    public enum InputMode
    {
        DatePicker,
        TimePicker,
        DateTimePicker
    }
    /// <summary>
    /// The template is always a WPF DatePicker, so InputMode, DisplayFormat, DateSelectionMode,
    /// DateTimeWatermarkContent and IsDropDownOpen are read nowhere in this stub; Telerik's picker
    /// lets the user choose a time as well as a date and shows the watermark while empty.
    /// </summary>
    public class RadDateTimePicker : Control
    {
        // Shows a WPF date picker bound two-way to SelectedValue.
        static RadDateTimePicker()
        {
            var picker = new FrameworkElementFactory(typeof(DatePicker));
            picker.SetBinding(DatePicker.SelectedDateProperty, new Binding("SelectedValue") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            picker.SetBinding(IsEnabledProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent, Converter = new InvertConverter() });
            TemplateProperty.OverrideMetadata(typeof(RadDateTimePicker), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RadDateTimePicker)) { VisualTree = picker }));
        }
        private sealed class InvertConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return !(value is bool b && b); }
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return !(value is bool b && b); }
        }
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(DateTime?), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedValueChanged));
        public DateTime? SelectedValue { get { return (DateTime?)GetValue(SelectedValueProperty); } set { SetValue(SelectedValueProperty, value); } }
        private static void OnSelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (RadDateTimePicker)d;
            var removed = e.OldValue == null ? new object[0] : new[] { e.OldValue };
            var added = e.NewValue == null ? new object[0] : new[] { e.NewValue };
            picker.RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, removed, added));
        }
        public static readonly DependencyProperty InputModeProperty = DependencyProperty.Register("InputMode", typeof(InputMode), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(InputMode.DateTimePicker));
        public InputMode InputMode { get { return (InputMode)GetValue(InputModeProperty); } set { SetValue(InputModeProperty, value); } }
        public static readonly DependencyProperty DateSelectionModeProperty = DependencyProperty.Register("DateSelectionMode", typeof(DateSelectionMode), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(default(DateSelectionMode)));
        public DateSelectionMode DateSelectionMode { get { return (DateSelectionMode)GetValue(DateSelectionModeProperty); } set { SetValue(DateSelectionModeProperty, value); } }
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register("DisplayFormat", typeof(DateTimePickerFormat), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(default(DateTimePickerFormat)));
        public DateTimePickerFormat DisplayFormat { get { return (DateTimePickerFormat)GetValue(DisplayFormatProperty); } set { SetValue(DisplayFormatProperty, value); } }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(default(bool)));
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public static readonly DependencyProperty DateTimeWatermarkContentProperty = DependencyProperty.Register("DateTimeWatermarkContent", typeof(object), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(default(object)));
        public object DateTimeWatermarkContent { get { return (object)GetValue(DateTimeWatermarkContentProperty); } set { SetValue(DateTimeWatermarkContentProperty, value); } }
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(RadDateTimePicker), new FrameworkPropertyMetadata(default(bool)));
        public bool IsDropDownOpen { get { return (bool)GetValue(IsDropDownOpenProperty); } set { SetValue(IsDropDownOpenProperty, value); } }
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(SelectionChangedEventHandler), typeof(RadDateTimePicker));
        public event SelectionChangedEventHandler SelectionChanged { add { AddHandler(SelectionChangedEvent, value); } remove { RemoveHandler(SelectionChangedEvent, value); } }
    }
    public class RadDatePicker : RadDateTimePicker
    {
        public RadDatePicker() { InputMode = InputMode.DatePicker; }
    }
    /// <summary>
    /// Only InputMode changes here, so this still shows the same WPF date picker, unlike Telerik's
    /// time picker, which offers a list of times to choose from.
    /// </summary>
    public class RadTimePicker : RadDateTimePicker
    {
        public RadTimePicker() { InputMode = InputMode.TimePicker; }
    }
    /// <summary>
    /// The stub shows a bare text box with no up and down buttons whatever ShowButtons says, and
    /// IsInteger, NumberDecimalDigits and NumberFormatInfo do not shape the text, which comes from
    /// the binding's default conversion of Value; Telerik's control shows the buttons and formats
    /// the number with these settings.
    /// </summary>
    public class RadNumericUpDown : RangeBase
    {
        // Shows a text box bound two-way to Value.
        static RadNumericUpDown()
        {
            var box = new FrameworkElementFactory(typeof(TextBox));
            box.SetBinding(TextBox.TextProperty, new Binding("Value") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus });
            box.SetBinding(TextBox.IsReadOnlyProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent });
            box.SetBinding(TextBox.TextAlignmentProperty, new Binding("TextAlignment") { RelativeSource = RelativeSource.TemplatedParent });
            TemplateProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RadNumericUpDown)) { VisualTree = box }));
            MaximumProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(double.MaxValue));
            MinimumProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(double.MinValue));
        }
        public static readonly DependencyProperty IsIntegerProperty = DependencyProperty.Register("IsInteger", typeof(bool), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(bool)));
        public bool IsInteger { get { return (bool)GetValue(IsIntegerProperty); } set { SetValue(IsIntegerProperty, value); } }
        public static readonly DependencyProperty NumberDecimalDigitsProperty = DependencyProperty.Register("NumberDecimalDigits", typeof(int), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(-1));
        public int NumberDecimalDigits { get { return (int)GetValue(NumberDecimalDigitsProperty); } set { SetValue(NumberDecimalDigitsProperty, value); } }
        public static readonly DependencyProperty ShowButtonsProperty = DependencyProperty.Register("ShowButtons", typeof(bool), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(true));
        public bool ShowButtons { get { return (bool)GetValue(ShowButtonsProperty); } set { SetValue(ShowButtonsProperty, value); } }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(bool)));
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public static readonly DependencyProperty IsCompactModeEnabledProperty = DependencyProperty.Register("IsCompactModeEnabled", typeof(bool), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(bool)));
        public bool IsCompactModeEnabled { get { return (bool)GetValue(IsCompactModeEnabledProperty); } set { SetValue(IsCompactModeEnabledProperty, value); } }
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(TextAlignment)));
        public TextAlignment TextAlignment { get { return (TextAlignment)GetValue(TextAlignmentProperty); } set { SetValue(TextAlignmentProperty, value); } }
        public static readonly DependencyProperty NumberFormatInfoProperty = DependencyProperty.Register("NumberFormatInfo", typeof(NumberFormatInfo), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(NumberFormatInfo)));
        public NumberFormatInfo NumberFormatInfo { get { return (NumberFormatInfo)GetValue(NumberFormatInfoProperty); } set { SetValue(NumberFormatInfoProperty, value); } }
        public static readonly DependencyProperty NullableValueProperty = DependencyProperty.Register("NullableValue", typeof(double?), typeof(RadNumericUpDown), new FrameworkPropertyMetadata(default(double?)));
        public double? NullableValue { get { return (double?)GetValue(NullableValueProperty); } set { SetValue(NullableValueProperty, value); } }
    }
    /// <summary>
    /// WatermarkContent is only stored in this stub and never drawn, whereas Telerik's text box
    /// shows it while the text is empty.
    /// </summary>
    public class RadWatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkContentProperty = DependencyProperty.Register("WatermarkContent", typeof(object), typeof(RadWatermarkTextBox), new FrameworkPropertyMetadata(default(object)));
        public object WatermarkContent { get { return (object)GetValue(WatermarkContentProperty); } set { SetValue(WatermarkContentProperty, value); } }
    }
    public enum AutoCompleteSelectionMode
    {
        Single,
        Multiple
    }
    /// <summary>
    /// This stub has no text entry, no drop-down and no filtering: SearchText and TextSearchMode
    /// drive nothing and the items render as a plain ItemsControl, while Telerik's box filters its
    /// items by the typed text into a drop-down and shows the chosen items as boxes.
    /// </summary>
    public class RadAutoCompleteBox : ItemsControl
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(AutoCompleteSelectionMode), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(AutoCompleteSelectionMode.Multiple));
        public AutoCompleteSelectionMode SelectionMode { get { return (AutoCompleteSelectionMode)GetValue(SelectionModeProperty); } set { SetValue(SelectionModeProperty, value); } }
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(IEnumerable), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(IEnumerable)));
        public IEnumerable SelectedItems { get { return (IEnumerable)GetValue(SelectedItemsProperty); } set { SetValue(SelectedItemsProperty, value); } }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(object)));
        public object SelectedItem { get { return (object)GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public static readonly DependencyProperty TextSearchModeProperty = DependencyProperty.Register("TextSearchMode", typeof(TextSearchMode), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(TextSearchMode)));
        public TextSearchMode TextSearchMode { get { return (TextSearchMode)GetValue(TextSearchModeProperty); } set { SetValue(TextSearchModeProperty, value); } }
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(bool)));
        public bool IsDropDownOpen { get { return (bool)GetValue(IsDropDownOpenProperty); } set { SetValue(IsDropDownOpenProperty, value); } }
        public static readonly DependencyProperty BoxesItemTemplateProperty = DependencyProperty.Register("BoxesItemTemplate", typeof(DataTemplate), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate BoxesItemTemplate { get { return (DataTemplate)GetValue(BoxesItemTemplateProperty); } set { SetValue(BoxesItemTemplateProperty, value); } }
        public static readonly DependencyProperty DropDownItemTemplateProperty = DependencyProperty.Register("DropDownItemTemplate", typeof(DataTemplate), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate DropDownItemTemplate { get { return (DataTemplate)GetValue(DropDownItemTemplateProperty); } set { SetValue(DropDownItemTemplateProperty, value); } }
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(default(string)));
        public string SearchText { get { return (string)GetValue(SearchTextProperty); } set { SetValue(SearchTextProperty, value); } }
    }
    /// <summary>
    /// Mask is ignored in this stub, which shows a WPF date picker instead of Telerik's masked text
    /// input that formats the typed value by the mask.
    /// </summary>
    public class RadMaskedDateTimeInput : Control
    {
        // Shows a WPF date picker bound two-way to Value.
        static RadMaskedDateTimeInput()
        {
            var picker = new FrameworkElementFactory(typeof(DatePicker));
            picker.SetBinding(DatePicker.SelectedDateProperty, new Binding("Value") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            TemplateProperty.OverrideMetadata(typeof(RadMaskedDateTimeInput), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RadMaskedDateTimeInput)) { VisualTree = picker }));
        }
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(RadMaskedDateTimeInput), new FrameworkPropertyMetadata(default(DateTime?)));
        public DateTime? Value { get { return (DateTime?)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(RadMaskedDateTimeInput), new FrameworkPropertyMetadata(default(string)));
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
    }
    /// <summary>
    /// No template is set, so this stub draws nothing and only holds Value, whereas Telerik's
    /// calculator shows a keypad that edits that value.
    /// </summary>
    public class RadCalculator : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(decimal), typeof(RadCalculator), new FrameworkPropertyMetadata(default(decimal)));
        public decimal Value { get { return (decimal)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
