// Stand-in for Telerik UI for WPF container controls (busy indicator, expander, tab control,
// menus, list box, tree view, tool bar, tile view, progress bar, slider, rating): WPF
// containers that show their content and items.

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
using System.Windows.Data;
using System.Globalization;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// WPF containers under Telerik's names, most of which only add properties that are stored but
    /// drive nothing. RadBusyIndicator draws its own busy layer, and RadContextMenu becomes the
    /// element's WPF ContextMenu. RadTreeView keeps a two-way SelectedItem and raises LoadOnDemand
    /// when an empty node is picked. RadTileView puts each item in a tile, and selecting one tile
    /// unselects the others.
    /// </summary>
    public class RadBusyIndicator : ContentControl
    {
        // Shows its content, covered by BusyContent on a shaded layer while IsBusy is true.
        static RadBusyIndicator()
        {
            var root = new FrameworkElementFactory(typeof(Grid));
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            root.AppendChild(content);
            var layer = new FrameworkElementFactory(typeof(Border));
            layer.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x60, 0xFF, 0xFF, 0xFF)));
            layer.SetBinding(VisibilityProperty, new Binding("IsBusy") { RelativeSource = RelativeSource.TemplatedParent, Converter = new BooleanToVisibilityConverter() });
            var message = new FrameworkElementFactory(typeof(ContentPresenter));
            message.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            message.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            message.SetBinding(ContentPresenter.ContentProperty, new Binding("BusyContent") { RelativeSource = RelativeSource.TemplatedParent });
            layer.AppendChild(message);
            root.AppendChild(layer);
            TemplateProperty.OverrideMetadata(typeof(RadBusyIndicator), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RadBusyIndicator)) { VisualTree = root }));
        }
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(RadBusyIndicator), new FrameworkPropertyMetadata(default(bool)));
        public bool IsBusy { get { return (bool)GetValue(IsBusyProperty); } set { SetValue(IsBusyProperty, value); } }
        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register("BusyContent", typeof(object), typeof(RadBusyIndicator), new FrameworkPropertyMetadata("Loading..."));
        public object BusyContent { get { return (object)GetValue(BusyContentProperty); } set { SetValue(BusyContentProperty, value); } }
        public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(RadBusyIndicator), new FrameworkPropertyMetadata(true));
        public bool IsIndeterminate { get { return (bool)GetValue(IsIndeterminateProperty); } set { SetValue(IsIndeterminateProperty, value); } }
        /// <summary>
        /// DisplayAfter, AnimationStyle, IsIndeterminate and ProgressValue are stored only. The
        /// layer shows as soon as IsBusy is true, with no animation or progress, unlike Telerik's
        /// indicator, which waits DisplayAfter before showing.
        /// </summary>
        public static readonly DependencyProperty DisplayAfterProperty = DependencyProperty.Register("DisplayAfter", typeof(TimeSpan), typeof(RadBusyIndicator), new FrameworkPropertyMetadata(default(TimeSpan)));
        public TimeSpan DisplayAfter { get { return (TimeSpan)GetValue(DisplayAfterProperty); } set { SetValue(DisplayAfterProperty, value); } }
        public static readonly DependencyProperty AnimationStyleProperty = DependencyProperty.Register("AnimationStyle", typeof(string), typeof(RadBusyIndicator), new FrameworkPropertyMetadata(default(string)));
        public string AnimationStyle { get { return (string)GetValue(AnimationStyleProperty); } set { SetValue(AnimationStyleProperty, value); } }
        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register("ProgressValue", typeof(int), typeof(RadBusyIndicator), new FrameworkPropertyMetadata(default(int)));
        public int ProgressValue { get { return (int)GetValue(ProgressValueProperty); } set { SetValue(ProgressValueProperty, value); } }
    }
    public class RadExpander : Expander
    {
    }
    public class RadTabControl : TabControl
    {
        /// <summary>
        /// AdditionalContent is stored but not shown; Telerik's tab control shows it beside the tab
        /// strip.
        /// </summary>
        public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register("AdditionalContent", typeof(object), typeof(RadTabControl), new FrameworkPropertyMetadata(default(object)));
        public object AdditionalContent { get { return (object)GetValue(AdditionalContentProperty); } set { SetValue(AdditionalContentProperty, value); } }
    }
    public class RadTabItem : TabItem
    {
    }
    public class RadMenu : Menu
    {
        /// <summary>
        /// Orientation is stored only, so the menu keeps WPF's horizontal layout, unlike Telerik's
        /// menu, which can stack vertically.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(RadMenu), new FrameworkPropertyMetadata(Orientation.Horizontal));
        public Orientation Orientation { get { return (Orientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
    }
    public class RadMenuItem : MenuItem
    {
        /// <summary>
        /// IsSeparator is stored only: the item still shows as a normal menu item, not as Telerik's
        /// separator line.
        /// </summary>
        public static readonly DependencyProperty IsSeparatorProperty = DependencyProperty.Register("IsSeparator", typeof(bool), typeof(RadMenuItem), new FrameworkPropertyMetadata(default(bool)));
        public bool IsSeparator { get { return (bool)GetValue(IsSeparatorProperty); } set { SetValue(IsSeparatorProperty, value); } }
    }
    public class RadContextMenu : ContextMenu
    {
        public static readonly DependencyProperty ContextMenuProperty = DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu), new FrameworkPropertyMetadata(null, OnContextMenuChanged));
        public static RadContextMenu GetContextMenu(DependencyObject element) { return (RadContextMenu)element.GetValue(ContextMenuProperty); }
        public static void SetContextMenu(DependencyObject element, RadContextMenu value) { element.SetValue(ContextMenuProperty, value); }
        // The menu opens on right click of the element it is attached to.
        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameworkElement element)
                element.ContextMenu = (ContextMenu)e.NewValue;
        }
    }
    public class RadListBox : ListBox
    {
    }
    public class RadListBoxItem : ListBoxItem
    {
    }
    public class RadTreeView : System.Windows.Controls.TreeView
    {
        /// <summary>
        /// SelectionMode is stored only; the WPF tree under it selects one item at a time.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(SelectionMode), typeof(RadTreeView), new FrameworkPropertyMetadata(default(SelectionMode)));
        public SelectionMode SelectionMode { get { return (SelectionMode)GetValue(SelectionModeProperty); } set { SetValue(SelectionModeProperty, value); } }
        /// <summary>The selected item, bindable both ways: setting it selects the item's container where it is shown.</summary>
        public static readonly new DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(RadTreeView),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                if (e.NewValue != null && ((RadTreeView)d).ContainerFromItemRecursive(e.NewValue) is RadTreeViewItem container) container.IsSelected = true;
            }));
        public new object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            SetCurrentValue(SelectedItemProperty, e.NewValue);
        }
        /// <summary>The selected item (this stand-in selects one item at a time).</summary>
        public IList SelectedItems { get { return SelectedItem == null ? new List<object>() : new List<object> { SelectedItem }; } }
        /// <summary>The container of an item at any depth; null where the item is not shown.</summary>
        public RadTreeViewItem ContainerFromItemRecursive(object item) { return FindContainer(this, item); }
        private static RadTreeViewItem FindContainer(ItemsControl parent, object item)
        {
            if (parent.ItemContainerGenerator.ContainerFromItem(item) is RadTreeViewItem direct)
                return direct;
            foreach (var child in parent.Items)
                if (parent.ItemContainerGenerator.ContainerFromItem(child) is ItemsControl container && FindContainer(container, item) is RadTreeViewItem found)
                    return found;
            return null;
        }
        protected override DependencyObject GetContainerForItemOverride() { return new RadTreeViewItem(); }
        public static readonly DependencyProperty IsLoadOnDemandEnabledProperty = DependencyProperty.Register("IsLoadOnDemandEnabled", typeof(bool), typeof(RadTreeView), new FrameworkPropertyMetadata(default(bool)));
        public bool IsLoadOnDemandEnabled { get { return (bool)GetValue(IsLoadOnDemandEnabledProperty); } set { SetValue(IsLoadOnDemandEnabledProperty, value); } }
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(SelectionChangedEventHandler), typeof(RadTreeView));
        public event SelectionChangedEventHandler SelectionChanged { add { AddHandler(SelectionChangedEvent, value); } remove { RemoveHandler(SelectionChangedEvent, value); } }
        /// <summary>
        /// ItemPrepared is never raised in this stub, whereas Telerik's tree raises it for each
        /// item container it prepares.
        /// </summary>
        public static readonly RoutedEvent ItemPreparedEvent = EventManager.RegisterRoutedEvent("ItemPrepared", RoutingStrategy.Bubble, typeof(EventHandler<RadTreeViewItemPreparedEventArgs>), typeof(RadTreeView));
        public event EventHandler<RadTreeViewItemPreparedEventArgs> ItemPrepared { add { AddHandler(ItemPreparedEvent, value); } remove { RemoveHandler(ItemPreparedEvent, value); } }
        public static readonly RoutedEvent LoadOnDemandEvent = EventManager.RegisterRoutedEvent("LoadOnDemand", RoutingStrategy.Bubble, typeof(EventHandler<Telerik.Windows.RadRoutedEventArgs>), typeof(RadTreeView));
        public event EventHandler<Telerik.Windows.RadRoutedEventArgs> LoadOnDemand { add { AddHandler(LoadOnDemandEvent, value); } remove { RemoveHandler(LoadOnDemandEvent, value); } }
    }
    public class RadTreeViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride() { return new RadTreeViewItem(); }
        /// <summary>
        /// In a tree that loads on demand, a node without children shows no expander here: picking
        /// it expands it and asks for its children (LoadOnDemand, from the node).
        /// </summary>
        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            var tree = FindTree(ItemsControlFromItemContainer(this));
            if (ReferenceEquals(e.OriginalSource, this) && !HasItems && tree != null && tree.IsLoadOnDemandEnabled)
            {
                IsExpanded = true;
                RaiseEvent(new Telerik.Windows.RadRoutedEventArgs(RadTreeView.LoadOnDemandEvent, this));
            }
        }
        private static RadTreeView FindTree(DependencyObject element)
        {
            while (element != null && !(element is RadTreeView)) element = ItemsControlFromItemContainer(element);
            return element as RadTreeView;
        }
    }
    public class RadTreeViewItemPreparedEventArgs : Telerik.Windows.RadRoutedEventArgs
    {
        public RadTreeViewItem PreparedItem { get; set; }
    }
    public class RadToolBar : ToolBar
    {
    }
    /// <summary>
    /// Tiles are laid out in the ItemsControl's default stacked panel, with no maximizing or
    /// minimizing of tiles.
    /// </summary>
    public class RadTileView : ItemsControl
    {
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(RadTileView), new FrameworkPropertyMetadata(default(DataTemplate)));
        public DataTemplate ContentTemplate { get { return (DataTemplate)GetValue(ContentTemplateProperty); } set { SetValue(ContentTemplateProperty, value); } }

        /// <summary>Each item is shown in a tile, whose content the content template shows.</summary>
        protected override DependencyObject GetContainerForItemOverride() { return new RadTileViewItem(); }
        protected override bool IsItemItsOwnContainerOverride(object item) { return item is RadTileViewItem; }
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is RadTileViewItem tile && tile.ContentTemplate == null && ItemTemplate == null)
                tile.ContentTemplate = ContentTemplate;
        }
    }
    public class RadTileViewItem : HeaderedContentControl
    {
        /// <summary>The selected tile; selecting one tile unselects the other tiles of its view.</summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(RadTileViewItem), new FrameworkPropertyMetadata(false, OnIsSelectedChanged));
        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue || !(ItemsControl.ItemsControlFromItemContainer(d) is RadTileView view))
                return;
            foreach (var item in view.Items)
            {
                if (view.ItemContainerGenerator.ContainerFromItem(item) is RadTileViewItem other && other != d)
                    other.IsSelected = false;
            }
        }
    }
    public enum TileViewItemState
    {
        Restored,
        Maximized,
        Minimized
    }
    public class TileViewItemStateToIsExpandedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return value is TileViewItemState state && state == TileViewItemState.Maximized; }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return value is bool expanded && expanded ? TileViewItemState.Maximized : TileViewItemState.Minimized; }
    }
    public class RadProgressBar : ProgressBar
    {
    }
    public class RadSlider : Slider
    {
    }
    public class RadRating : ItemsControl
    {
        /// <summary>
        /// Value is stored only; no stars are drawn, unlike Telerik's rating.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RadRating), new FrameworkPropertyMetadata(default(double)));
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
    public class Label : System.Windows.Controls.Label
    {
    }
}
