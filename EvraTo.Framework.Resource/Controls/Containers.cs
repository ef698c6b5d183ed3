using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>The toolbar of a view: a row of icon buttons.</summary>
    public class VToolbar : RadToolBar
    {
    }

    /// <summary>
    /// The ribbon of a view: a row of ribbon groups (its child elements, or ItemSource).
    /// </summary>
    public class VRibbon : ItemsControl
    {
        public static readonly DependencyProperty IsCollapsedProperty = DependencyProperty.Register("IsCollapsed", typeof(bool), typeof(VRibbon), new PropertyMetadata(false, OnIsCollapsedChanged));
        public static readonly DependencyProperty ItemSourceProperty = DependencyProperty.Register("ItemSource", typeof(IEnumerable), typeof(VRibbon), new PropertyMetadata(null, (d, e) => ((VRibbon)d).ItemsSource = (IEnumerable)e.NewValue));
        public static readonly DependencyProperty StartButtonProperty = DependencyProperty.Register("StartButton", typeof(object), typeof(VRibbon), new PropertyMetadata(null));

        public VRibbon()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
        }

        /// <summary>True hides the ribbon's groups.</summary>
        public bool IsCollapsed { get { return (bool)GetValue(IsCollapsedProperty); } set { SetValue(IsCollapsedProperty, value); } }

        /// <summary>The groups of the ribbon, when bound rather than written as children.</summary>
        public IEnumerable ItemSource { get { return (IEnumerable)GetValue(ItemSourceProperty); } set { SetValue(ItemSourceProperty, value); } }

        /// <summary>The ribbon's start (application) button.</summary>
        public object StartButton { get { return GetValue(StartButtonProperty); } set { SetValue(StartButtonProperty, value); } }

        private static void OnIsCollapsedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((VRibbon)d).Visibility = (bool)e.NewValue ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>A group of the ribbon: a header over its buttons.</summary>
    public class VRibbonGroup : RadRibbonGroup
    {
        public static readonly DependencyProperty GroupContentProperty = DependencyProperty.Register("GroupContent", typeof(object), typeof(VRibbonGroup), new PropertyMetadata(null, OnGroupContentChanged));

        private readonly List<object> _contentItems = new List<object>();

        /// <summary>
        /// Content shown after the group's own children: a single entry or panel as one item, a list
        /// (e.g. a view model's menu entries) as its entries, following the list as it changes.
        /// </summary>
        public object GroupContent { get { return GetValue(GroupContentProperty); } set { SetValue(GroupContentProperty, value); } }

        private static void OnGroupContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VRibbonGroup group = (VRibbonGroup)d;
            if (e.OldValue is INotifyCollectionChanged oldList)
            {
                oldList.CollectionChanged -= group.OnContentListChanged;
            }

            if (e.NewValue is INotifyCollectionChanged newList)
            {
                newList.CollectionChanged += group.OnContentListChanged;
            }

            group.ShowContent();
        }

        private void OnContentListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowContent();
        }

        private void ShowContent()
        {
            _contentItems.ForEach(item => Items.Remove(item));
            _contentItems.Clear();
            if (GroupContent is IEnumerable list && !(GroupContent is string))
            {
                _contentItems.AddRange(list.Cast<object>());
            }
            else if (GroupContent != null)
            {
                _contentItems.Add(GroupContent);
            }

            _contentItems.ForEach(item => Items.Add(item));
        }
    }

    /// <summary>The tab control of the views.</summary>
    public class VTabControl : RadTabControl
    {
        public static readonly DependencyProperty EvraToTabTitleProperty = DependencyProperty.Register("EvraToTabTitle", typeof(string), typeof(VTabControl), new PropertyMetadata(null));
        public static readonly DependencyProperty EvraToContressionlessNavigationProperty = DependencyProperty.Register("EvraToContressionlessNavigation", typeof(bool), typeof(VTabControl), new PropertyMetadata(false));
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(VTabControl), new PropertyMetadata(null));

        /// <summary>The content shown above the tabs (e.g. the status and title of the record).</summary>
        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }

        /// <summary>The title of the tab set.</summary>
        public string EvraToTabTitle { get { return (string)GetValue(EvraToTabTitleProperty); } set { SetValue(EvraToTabTitleProperty, value); } }

        /// <summary>True when moving between the tabs needs no confirmation.</summary>
        public bool EvraToContressionlessNavigation { get { return (bool)GetValue(EvraToContressionlessNavigationProperty); } set { SetValue(EvraToContressionlessNavigationProperty, value); } }
    }

    /// <summary>
    /// Chooses the header template of a tab made from a view model (a tab control's item with no
    /// item template of its own): an item with a Header property shows that header, where the item's
    /// own view would otherwise be drawn as the header; text and elements keep the default.
    /// </summary>
    public class TabHeaderTemplateSelector : DataTemplateSelector
    {
        /// <summary>The template that shows the item's Header.</summary>
        public DataTemplate HeaderTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return item != null && !(item is string) && !(item is Visual) && item.GetType().GetProperty("Header") != null
                ? HeaderTemplate
                : base.SelectTemplate(item, container);
        }
    }

    /// <summary>A tab item whose header reads as a hyperlink.</summary>
    public class HyperLinkTabItem : RadTabItem
    {
    }

    /// <summary>A tab of a backstage (full page) menu.</summary>
    public class BackstageTab : RadTabItem
    {
    }

    /// <summary>The tile view of the dashboards: the widgets as tiles.</summary>
    public class VTileView : RadTileView
    {
    }

    /// <summary>The size a tile is shown at.</summary>
    public enum VTileViewState
    {
        Expanded,
        Large
    }

    /// <summary>A tile (widget) of a tile view.</summary>
    public class VTileViewItem : RadTileViewItem
    {
        public static readonly DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(VTileViewState), typeof(VTileViewItem), new PropertyMetadata(VTileViewState.Expanded));

        /// <summary>The size the tile is shown at.</summary>
        public VTileViewState State { get { return (VTileViewState)GetValue(StateProperty); } set { SetValue(StateProperty, value); } }
    }

    /// <summary>The list box of the views; its items are VListBoxItems.</summary>
    public class VListBox : RadListBox
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new VListBoxItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is VListBoxItem;
        }
    }

    /// <summary>An item of a VListBox.</summary>
    public class VListBoxItem : RadListBoxItem
    {
    }

    /// <summary>An accordion: expandable sections (VAccordionItem) one under another.</summary>
    public class VAccordion : ItemsControl
    {
    }

    /// <summary>A section of an accordion.</summary>
    public class VAccordionItem : Expander
    {
    }

    /// <summary>
    /// A call-out: a bubble with its content shown next to PlacementTarget.
    /// </summary>
    public class VCallOut : ContentControl
    {
        public static readonly DependencyProperty PlacementProperty = DependencyProperty.Register("Placement", typeof(PlacementMode), typeof(VCallOut), new PropertyMetadata(PlacementMode.Bottom));
        public static readonly DependencyProperty PlacementTargetProperty = DependencyProperty.Register("PlacementTarget", typeof(UIElement), typeof(VCallOut), new PropertyMetadata(null));
        public static readonly DependencyProperty ShiftHorizontalProperty = DependencyProperty.Register("ShiftHorizontal", typeof(double), typeof(VCallOut), new PropertyMetadata(0d));
        public static readonly DependencyProperty UseOpacityMaskProperty = DependencyProperty.Register("UseOpacityMask", typeof(bool), typeof(VCallOut), new PropertyMetadata(false));
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VCallOut), new PropertyMetadata(default(CornerRadius)));

        /// <summary>Where the bubble is shown relative to its target.</summary>
        public PlacementMode Placement { get { return (PlacementMode)GetValue(PlacementProperty); } set { SetValue(PlacementProperty, value); } }

        /// <summary>The element the bubble points at.</summary>
        public UIElement PlacementTarget { get { return (UIElement)GetValue(PlacementTargetProperty); } set { SetValue(PlacementTargetProperty, value); } }

        /// <summary>The horizontal shift of the bubble from its place.</summary>
        public double ShiftHorizontal { get { return (double)GetValue(ShiftHorizontalProperty); } set { SetValue(ShiftHorizontalProperty, value); } }

        /// <summary>True fades the bubble's edges.</summary>
        public bool UseOpacityMask { get { return (bool)GetValue(UseOpacityMaskProperty); } set { SetValue(UseOpacityMaskProperty, value); } }

        /// <summary>The corner radius of the bubble.</summary>
        public CornerRadius CornerRadius { get { return (CornerRadius)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }
    }

    /// <summary>
    /// A tool tip that shows a message and the keyboard shortcut of its button.
    /// </summary>
    public class VToolTip : ToolTip
    {
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof(string), typeof(VToolTip), new PropertyMetadata(null, OnTextChanged));
        public static readonly DependencyProperty ShortcutCharProperty = DependencyProperty.Register("ShortcutChar", typeof(string), typeof(VToolTip), new PropertyMetadata(null, OnTextChanged));
        public static readonly DependencyProperty CSVReferenceNameProperty = DependencyProperty.Register("CSVReferenceName", typeof(string), typeof(VToolTip), new PropertyMetadata(null));

        /// <summary>The message of the tool tip.</summary>
        public string Message { get { return (string)GetValue(MessageProperty); } set { SetValue(MessageProperty, value); } }

        /// <summary>The access key, written with a leading underscore (e.g. "_E").</summary>
        public string ShortcutChar { get { return (string)GetValue(ShortcutCharProperty); } set { SetValue(ShortcutCharProperty, value); } }

        /// <summary>The localisation key of the message.</summary>
        public string CSVReferenceName { get { return (string)GetValue(CSVReferenceNameProperty); } set { SetValue(CSVReferenceNameProperty, value); } }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VToolTip tip = (VToolTip)d;
            tip.Content = ToolTipText(tip.Message, tip.ShortcutChar);
        }

        /// <summary>
        /// The text of the tool tip: the message, then the shortcut as "(Alt+E)" when there is one.
        /// </summary>
        internal static string ToolTipText(string message, string shortcutChar)
        {
            string key = string.IsNullOrEmpty(shortcutChar) ? null : shortcutChar.TrimStart('_');
            if (string.IsNullOrEmpty(key))
            {
                return message;
            }

            return string.IsNullOrEmpty(message) ? "(Alt+" + key.ToUpperInvariant() + ")" : message + " (Alt+" + key.ToUpperInvariant() + ")";
        }
    }

    /// <summary>The progress bar of the views.</summary>
    public class VProgressBar : RadProgressBar
    {
    }

    /// <summary>The slider of the views.</summary>
    public class VSlider : RadSlider
    {
    }

    /// <summary>The status line of a view (e.g. "line 3 of 10").</summary>
    public class StatusControl : ContentControl
    {
        public static readonly DependencyProperty LineNumberOfTotalPageStyleProperty = DependencyProperty.Register("LineNumberOfTotalPageStyle", typeof(Style), typeof(StatusControl), new PropertyMetadata(null));

        /// <summary>The text style of the line number and total.</summary>
        public Style LineNumberOfTotalPageStyle { get { return (Style)GetValue(LineNumberOfTotalPageStyleProperty); } set { SetValue(LineNumberOfTotalPageStyleProperty, value); } }
    }

    /// <summary>The detail area of a start view.</summary>
    public class DetailContentControl : ContentControl
    {
    }

    /// <summary>An area whose content the user may edit.</summary>
    public class EditableContentControl : ContentControl
    {
        /// <summary>
        /// Empties the text boxes of the content, so that the area starts again from no text
        /// (its view model has dropped the text they showed).
        /// </summary>
        public void ClearOriginalText()
        {
            ClearText(Content);
        }

        private static void ClearText(object element)
        {
            var textBox = element as TextBox;
            if (textBox != null)
            {
                textBox.Clear();
                return;
            }

            var dependencyObject = element as DependencyObject;
            if (dependencyObject != null)
            {
                foreach (var child in LogicalTreeHelper.GetChildren(dependencyObject))
                {
                    ClearText(child);
                }
            }
        }
    }

    /// <summary>An area that shows the additional details of the selected record (Data) beside its content.</summary>
    public class AdditionalDetailsControl : ContentControl
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(object), typeof(AdditionalDetailsControl), new PropertyMetadata(null));

        /// <summary>The record whose details are shown.</summary>
        public object Data { get { return GetValue(DataProperty); } set { SetValue(DataProperty, value); } }
    }

    /// <summary>A strip of context buttons (its child elements).</summary>
    public class ContextMenuStrip : ItemsControl
    {
        public ContextMenuStrip()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(StackPanel)));
        }
    }

    /// <summary>The crew member's name bar that navigates through the bio-data pages.</summary>
    public class CrewBioDataNavigationControl : ContentControl
    {
    }

    /// <summary>Picks the days of an interval.</summary>
    public class DaysSelectorControl : ContentControl
    {
    }

    /// <summary>
    /// An expander that holds a view's search fields, with a Search and a Clear button under them
    /// that run the view model's search and clear commands.
    /// </summary>
    public class SearchExpander : Expander
    {
        public static readonly DependencyProperty SearchCommandProperty = DependencyProperty.Register("SearchCommand", typeof(ICommand), typeof(SearchExpander), new PropertyMetadata(null));
        public static readonly DependencyProperty ClearCommandProperty = DependencyProperty.Register("ClearCommand", typeof(ICommand), typeof(SearchExpander), new PropertyMetadata(null));

        /// <summary>Searches with the values of the fields.</summary>
        public ICommand SearchCommand { get { return (ICommand)GetValue(SearchCommandProperty); } set { SetValue(SearchCommandProperty, value); } }

        /// <summary>Clears the fields.</summary>
        public ICommand ClearCommand { get { return (ICommand)GetValue(ClearCommandProperty); } set { SetValue(ClearCommandProperty, value); } }
    }

    /// <summary>The side list of a start view: search criteria above the search results.</summary>
    public class SideListControl : ContentControl
    {
        public static readonly DependencyProperty SearchCriteriasProperty = DependencyProperty.Register("SearchCriterias", typeof(object), typeof(SideListControl), new PropertyMetadata(null));
        public static readonly DependencyProperty SearchResultsProperty = DependencyProperty.Register("SearchResults", typeof(object), typeof(SideListControl), new PropertyMetadata(null));
        private static readonly DependencyPropertyKey ShownResultsPropertyKey = DependencyProperty.RegisterReadOnly("ShownResults", typeof(object), typeof(SideListControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ShownResultsProperty = ShownResultsPropertyKey.DependencyProperty;

        /// <summary>The search criteria.</summary>
        public object SearchCriterias { get { return GetValue(SearchCriteriasProperty); } set { SetValue(SearchCriteriasProperty, value); } }

        /// <summary>The search results.</summary>
        public object SearchResults { get { return GetValue(SearchResultsProperty); } set { SetValue(SearchResultsProperty, value); } }

        /// <summary>
        /// What the side list shows under its criteria: its content (the list its view writes inside
        /// it), else its SearchResults; but never SearchResults that are the side list's own view
        /// model: that list is drawn by the view around the side list, which showing it again would
        /// nest in itself.
        /// </summary>
        public object ShownResults { get { return GetValue(ShownResultsProperty); } }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ContentProperty || e.Property == SearchResultsProperty || e.Property == DataContextProperty)
            {
                SetValue(ShownResultsPropertyKey, Content ?? (ReferenceEquals(SearchResults, DataContext) ? null : SearchResults));
            }
        }
    }

    /// <summary>A panel that slides in beside the content.</summary>
    public class SlidePanel : ContentControl
    {
    }

    /// <summary>The frame of a start view: ribbon groups, side list, title and detail area.</summary>
    public class StartViewControl : ContentControl
    {
        public static readonly DependencyProperty TitleAndPropertiesProperty = DependencyProperty.Register("TitleAndProperties", typeof(object), typeof(StartViewControl), new PropertyMetadata(null));
        public static readonly DependencyProperty DetailViewModeProperty = DependencyProperty.Register("DetailViewMode", typeof(object), typeof(StartViewControl), new PropertyMetadata(null));
        public static readonly DependencyProperty SideListControlModeProperty = DependencyProperty.Register("SideListControlMode", typeof(object), typeof(StartViewControl), new PropertyMetadata(null));

        /// <summary>The ribbon groups.</summary>
        public ObservableCollection<object> RibbonGroups { get; } = new ObservableCollection<object>();

        /// <summary>The title and its properties.</summary>
        public object TitleAndProperties { get { return GetValue(TitleAndPropertiesProperty); } set { SetValue(TitleAndPropertiesProperty, value); } }

        /// <summary>How the detail area is shown.</summary>
        public object DetailViewMode { get { return GetValue(DetailViewModeProperty); } set { SetValue(DetailViewModeProperty, value); } }

        /// <summary>How the side list is shown.</summary>
        public object SideListControlMode { get { return GetValue(SideListControlModeProperty); } set { SetValue(SideListControlModeProperty, value); } }
    }

    /// <summary>The frame of a list view, with or without its search.</summary>
    public class ViewControl : ContentControl
    {
        public static readonly DependencyProperty IsSearchHiddenProperty = DependencyProperty.Register("IsSearchHidden", typeof(bool), typeof(ViewControl), new PropertyMetadata(false));
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register("Type", typeof(object), typeof(ViewControl), new PropertyMetadata(null));

        /// <summary>True hides the search.</summary>
        public bool IsSearchHidden { get { return (bool)GetValue(IsSearchHiddenProperty); } set { SetValue(IsSearchHiddenProperty, value); } }

        /// <summary>The kind of view shown.</summary>
        public object Type { get { return GetValue(TypeProperty); } set { SetValue(TypeProperty, value); } }
    }

    /// <summary>The template of a tree view item, with or without check boxes.</summary>
    public class VTreeViewItemTemplate : ContentControl
    {
        public static readonly DependencyProperty HasCheckboxesProperty = DependencyProperty.Register("HasCheckboxes", typeof(bool), typeof(VTreeViewItemTemplate), new PropertyMetadata(false));

        /// <summary>True shows a check box per item.</summary>
        public bool HasCheckboxes { get { return (bool)GetValue(HasCheckboxesProperty); } set { SetValue(HasCheckboxesProperty, value); } }
    }

    /// <summary>The area where files are added as attachments.</summary>
    public class AddAttachmentControl : ContentControl
    {
    }

    /// <summary>A wizard: its steps as tabs, one shown at a time, with its Back, Next, Finish and Cancel buttons.</summary>
    public class VWizardControl : RadTabControl
    {
    }
}
