/*
 * Code-behind for a WPF user control that copies a scroll viewer's sizes and offset into bindable
 * dependency properties. It lets an attached property scroll a viewer to a given offset, selects
 * the tile under the mouse on press, and passes hyperlink clicks to a helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews;

/// <summary>
/// Interaction logic for VesselOrderQuoteAnalysisView.xaml
/// </summary>
public partial class VesselOrderQuoteAnalysisView : UserControl {
  /// <summary>
  /// ViewPortHeight, ScrollableHeight and ScrollValue are written only by the scroll-viewer
  /// handlers below, so bindings on them follow the viewer's current metrics; each starts at 0.0.
  /// </summary>
  public static readonly DependencyProperty ViewPortHeightProperty = DependencyProperty.Register(
    nameof(ViewPortHeight),
    typeof(double), typeof(VesselOrderQuoteAnalysisView),
    new PropertyMetadata(0.0));

  public static readonly DependencyProperty ScrollableHeightProperty = DependencyProperty.Register(
    nameof(ScrollableHeight),
    typeof(double), typeof(VesselOrderQuoteAnalysisView),
    new PropertyMetadata(0.0));

  public static readonly DependencyProperty ScrollValueProperty = DependencyProperty.Register(
    nameof(ScrollValue),
    typeof(double), typeof(VesselOrderQuoteAnalysisView),
    new PropertyMetadata(0.0));

  /// <summary>
  /// SelectedIndex is declared for bindings but is not written anywhere in this code; it defaults
  /// to 0.
  /// </summary>
  public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(
    nameof(SelectedIndex),
    typeof(int), typeof(VesselOrderQuoteAnalysisView),
    new PropertyMetadata(0));

  public double ViewPortHeight {
    get => (double)GetValue(ViewPortHeightProperty);
    set => SetValue(ViewPortHeightProperty, value);
  }

  public double ScrollableHeight {
    get => (double)GetValue(ScrollableHeightProperty);
    set => SetValue(ScrollableHeightProperty, value);
  }

  public double ScrollValue {
    get => (double)GetValue(ScrollValueProperty);
    set => SetValue(ScrollValueProperty, value);
  }

  public int SelectedIndex {
    get => (int)GetValue(SelectedIndexProperty);
    set => SetValue(SelectedIndexProperty, value);
  }

  /// <summary>
  /// Attached property used to drive scrolling: setting it on a ScrollViewer moves that viewer to
  /// the given vertical offset. The callback runs only when the value actually changes, so setting
  /// the same offset twice does not scroll again.
  /// </summary>
  public static readonly DependencyProperty VerticalOffsetValueProperty = DependencyProperty.RegisterAttached(
    "VerticalOffsetValue",
    typeof(double),
    typeof(VesselOrderQuoteAnalysisView),
    new PropertyMetadata(0.0, OnVerticalOffsetChanged)
  );

  public VesselOrderQuoteAnalysisView() {
    InitializeComponent();
  }
  public static void SetVerticalOffsetValue(UIElement element, double value) {
    element.SetValue(VerticalOffsetValueProperty, value);
  }

  public static double GetVerticalOffsetValue(UIElement element) {
    return (double)element.GetValue(VerticalOffsetValueProperty);
  }

  /// <summary>
  /// The attached element must be a ScrollViewer, because the cast below throws
  /// InvalidCastException for any other type.
  /// </summary>
  private static void OnVerticalOffsetChanged(DependencyObject d,
    DependencyPropertyChangedEventArgs e) {
    var viewer = (ScrollViewer)d;
    viewer.ScrollToVerticalOffset((double)e.NewValue);
  }

  /// <summary>
  /// A resize changes the viewport and scrollable heights but not the offset, so only those two
  /// values are refreshed here.
  /// </summary>
  private void DG_ScrollViewer_OnSizeChanged(object sender, SizeChangedEventArgs e) {
    var viewer = (ScrollViewer)sender;
    this.SetValue(ViewPortHeightProperty, viewer.ViewportHeight);
    this.SetValue(ScrollableHeightProperty, viewer.ScrollableHeight);
  }

  private void DG_ScrollViewer_OnScrollChanged(object sender, ScrollChangedEventArgs e) {
    var viewer = (ScrollViewer)sender;
    this.SetValue(ViewPortHeightProperty, viewer.ViewportHeight);
    this.SetValue(ScrollableHeightProperty, viewer.ScrollableHeight);
    // ScrollValue is updated only when the vertical offset moved. An event that reports only a
    // horizontal scroll or an extent change has VerticalChange 0 and leaves it unchanged.
    if (e.VerticalChange > 0 || e.VerticalChange < 0)
      this.SetValue(ScrollValueProperty, e.VerticalOffset);
  }

  /// <summary>
  /// This will ensure when the header item is clicked, the item is also selected
  /// So that user don't need to click the tile again to see the items that they are checking
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void TileViewSupplierItems_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
  {
    // Walks up the visual tree from the element actually clicked; the result is null when the
    // press lands outside any tile, and nothing is selected then.
    var tileViewItem = UIHelper.FindVisualParent<RadTileViewItem>(e.OriginalSource as DependencyObject);
    if (tileViewItem != null)
    {
      tileViewItem.IsSelected = true;
    }
  }

  private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
  {
    // Sender must be a Hyperlink; the helper decides how the link is opened.
    HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
  }
}
