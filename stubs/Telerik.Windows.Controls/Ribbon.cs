// Stand-in for Telerik UI for WPF ribbon controls used in this program's tool bars: WPF
// buttons, combo boxes and item containers with the ribbon's size and text properties.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }
    public enum CollapseThreshold
    {
        Never,
        WhenGroupIsMedium,
        WhenGroupIsSmall
    }
    public class RadRibbonButton : RadButton
    {
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(ButtonSize), typeof(RadRibbonButton), new FrameworkPropertyMetadata(default(ButtonSize)));
        public ButtonSize Size { get { return (ButtonSize)GetValue(SizeProperty); } set { SetValue(SizeProperty, value); } }
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RadRibbonButton), new FrameworkPropertyMetadata(default(string)));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public static readonly DependencyProperty CollapseToSmallProperty = DependencyProperty.Register("CollapseToSmall", typeof(CollapseThreshold), typeof(RadRibbonButton), new FrameworkPropertyMetadata(default(CollapseThreshold)));
        public CollapseThreshold CollapseToSmall { get { return (CollapseThreshold)GetValue(CollapseToSmallProperty); } set { SetValue(CollapseToSmallProperty, value); } }
    }
    public class RadRibbonToggleButton : RadToggleButton
    {
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(ButtonSize), typeof(RadRibbonToggleButton), new FrameworkPropertyMetadata(default(ButtonSize)));
        public ButtonSize Size { get { return (ButtonSize)GetValue(SizeProperty); } set { SetValue(SizeProperty, value); } }
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RadRibbonToggleButton), new FrameworkPropertyMetadata(default(string)));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public static readonly DependencyProperty IsContextMenuEnabledProperty = DependencyProperty.Register("IsContextMenuEnabled", typeof(bool), typeof(RadRibbonToggleButton), new FrameworkPropertyMetadata(true));
        public bool IsContextMenuEnabled { get { return (bool)GetValue(IsContextMenuEnabledProperty); } set { SetValue(IsContextMenuEnabledProperty, value); } }
    }
    [System.Windows.Markup.ContentProperty("Items")]
    public class RadRibbonSplitButton : RadDropDownButton
    {
        /// <summary>
        /// Entries given as the button's children; the first one makes them its drop-down content
        /// unless one is set.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public RadRibbonSplitButton()
        {
            Items.CollectionChanged += (s, e) =>
            {
                if (DropDownContent == null)
                {
                    DropDownContent = new ItemsControl { ItemsSource = Items };
                }
            };
        }
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(ButtonSize), typeof(RadRibbonSplitButton), new FrameworkPropertyMetadata(default(ButtonSize)));
        public ButtonSize Size { get { return (ButtonSize)GetValue(SizeProperty); } set { SetValue(SizeProperty, value); } }
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RadRibbonSplitButton), new FrameworkPropertyMetadata(default(string)));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public static readonly DependencyProperty CollapseToSmallProperty = DependencyProperty.Register("CollapseToSmall", typeof(CollapseThreshold), typeof(RadRibbonSplitButton), new FrameworkPropertyMetadata(default(CollapseThreshold)));
        public CollapseThreshold CollapseToSmall { get { return (CollapseThreshold)GetValue(CollapseToSmallProperty); } set { SetValue(CollapseToSmallProperty, value); } }
    }
    public class RadRibbonComboBox : RadComboBox
    {
        public static readonly DependencyProperty SelectionBoxIsEditableProperty = DependencyProperty.Register("SelectionBoxIsEditable", typeof(bool), typeof(RadRibbonComboBox), new FrameworkPropertyMetadata(default(bool)));
        public bool SelectionBoxIsEditable { get { return (bool)GetValue(SelectionBoxIsEditableProperty); } set { SetValue(SelectionBoxIsEditableProperty, value); } }
    }
    public class RadRibbonComboBoxItem : ComboBoxItem
    {
    }
    public class RadRibbonGroup : HeaderedItemsControl
    {
    }
    public class RadRibbonTab : HeaderedItemsControl
    {
        public static readonly DependencyProperty ContextualGroupNameProperty = DependencyProperty.Register("ContextualGroupName", typeof(string), typeof(RadRibbonTab), new FrameworkPropertyMetadata(default(string)));
        public string ContextualGroupName { get { return (string)GetValue(ContextualGroupNameProperty); } set { SetValue(ContextualGroupNameProperty, value); } }
    }
    public class RadRibbonContextualGroup : ItemsControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(RadRibbonContextualGroup), new FrameworkPropertyMetadata(default(object)));
        public object Header { get { return (object)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
    }
}
