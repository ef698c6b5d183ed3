// Stand-in for Telerik UI for WPF's multi-column combo box: a WPF combo box that keeps the
// columns its drop-down lists its items with.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A plain WPF ComboBox that stores the multi-column settings without using them. The drop-down
    /// is the combo box's own item list: it never shows the Columns, applies no DropDownWidth or
    /// DropDownHeight, and does no filtering on typed text. Telerik's control instead lists its
    /// items in a grid with those columns.
    /// </summary>
    public class RadMultiColumnComboBox : ComboBox
    {
        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
        public static readonly DependencyProperty EnableColumnVirtualizationProperty = DependencyProperty.Register("EnableColumnVirtualization", typeof(bool), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(bool)));
        public bool EnableColumnVirtualization { get { return (bool)GetValue(EnableColumnVirtualizationProperty); } set { SetValue(EnableColumnVirtualizationProperty, value); } }
        public static readonly DependencyProperty OpenDropDownOnFocusProperty = DependencyProperty.Register("OpenDropDownOnFocus", typeof(bool), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(bool)));
        public bool OpenDropDownOnFocus { get { return (bool)GetValue(OpenDropDownOnFocusProperty); } set { SetValue(OpenDropDownOnFocusProperty, value); } }
        public static readonly DependencyProperty IsFilteringEnabledProperty = DependencyProperty.Register("IsFilteringEnabled", typeof(bool), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(bool)));
        public bool IsFilteringEnabled { get { return (bool)GetValue(IsFilteringEnabledProperty); } set { SetValue(IsFilteringEnabledProperty, value); } }
        public static readonly DependencyProperty FilteringBehaviorProperty = DependencyProperty.Register("FilteringBehavior", typeof(string), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(string)));
        public string FilteringBehavior { get { return (string)GetValue(FilteringBehaviorProperty); } set { SetValue(FilteringBehaviorProperty, value); } }
        public static readonly DependencyProperty FilterOnTextInputDepthProperty = DependencyProperty.Register("FilterOnTextInputDepth", typeof(string), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(string)));
        public string FilterOnTextInputDepth { get { return (string)GetValue(FilterOnTextInputDepthProperty); } set { SetValue(FilterOnTextInputDepthProperty, value); } }
        public static readonly DependencyProperty FilteringModeProperty = DependencyProperty.Register("FilteringMode", typeof(string), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(default(string)));
        public string FilteringMode { get { return (string)GetValue(FilteringModeProperty); } set { SetValue(FilteringModeProperty, value); } }
        public static readonly DependencyProperty DisplayAllColumnsProperty = DependencyProperty.Register("DisplayAllColumns", typeof(bool), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(true));
        public bool DisplayAllColumns { get { return (bool)GetValue(DisplayAllColumnsProperty); } set { SetValue(DisplayAllColumnsProperty, value); } }
        public static readonly DependencyProperty DropDownHeightProperty = DependencyProperty.Register("DropDownHeight", typeof(double), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(double.NaN));
        public double DropDownHeight { get { return (double)GetValue(DropDownHeightProperty); } set { SetValue(DropDownHeightProperty, value); } }
        public static readonly DependencyProperty DropDownWidthProperty = DependencyProperty.Register("DropDownWidth", typeof(double), typeof(RadMultiColumnComboBox), new FrameworkPropertyMetadata(double.NaN));
        public double DropDownWidth { get { return (double)GetValue(DropDownWidthProperty); } set { SetValue(DropDownWidthProperty, value); } }
    }
}
