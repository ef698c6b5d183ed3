/*
 * Code-behind for a wizard step that copies a ScrollViewer's viewport height, scrollable height
 * and vertical offset into dependency properties, so the XAML can bind to them. The two
 * ScrollViewer handlers keep these values current. The attached VerticalOffsetValue property works
 * the other way: setting it on a ScrollViewer scrolls that viewer to the new offset. A tunnelling
 * mouse-down handler selects the RadTileViewItem that contains the clicked element.
 */
namespace EvraTo.Framework.Purchasing.View.Start.SmartSplitOrder
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource.Helpers;

    public partial class SplitTypeWizardStepView : UserControl
    {
        /// <summary>
        /// Each of the three scroll values starts at 0 until the first SizeChanged or ScrollChanged
        /// event from the viewer.
        /// </summary>
        public static readonly DependencyProperty ViewPortHeightProperty =
            DependencyProperty.Register(nameof(ViewPortHeight), typeof(double), typeof(SplitTypeWizardStepView), new PropertyMetadata(0d));

        public static readonly DependencyProperty ScrollableHeightProperty =
            DependencyProperty.Register(nameof(ScrollableHeight), typeof(double), typeof(SplitTypeWizardStepView), new PropertyMetadata(0d));

        public static readonly DependencyProperty ScrollValueProperty =
            DependencyProperty.Register(nameof(ScrollValue), typeof(double), typeof(SplitTypeWizardStepView), new PropertyMetadata(0d));

        /// <summary>
        /// Nothing in this code-behind reads or writes SelectedIndex; it only exposes a bindable
        /// int that defaults to 0.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(SplitTypeWizardStepView), new PropertyMetadata(0));

        /// <summary>
        /// The change callback only runs when the value really changes, so setting the same offset
        /// twice does not scroll again.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetValueProperty = DependencyProperty.RegisterAttached("VerticalOffsetValue",
            typeof(double), typeof(SplitTypeWizardStepView), new PropertyMetadata(0.0, OnVerticalOffsetChanged));

        public double ViewPortHeight
        {
            get { return (double)this.GetValue(ViewPortHeightProperty); }
            set { this.SetValue(ViewPortHeightProperty, value); }
        }

        public double ScrollableHeight
        {
            get { return (double)this.GetValue(ScrollableHeightProperty); }
            set { this.SetValue(ScrollableHeightProperty, value); }
        }

        public double ScrollValue
        {
            get { return (double)this.GetValue(ScrollValueProperty); }
            set { this.SetValue(ScrollValueProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)this.GetValue(SelectedIndexProperty); }
            set { this.SetValue(SelectedIndexProperty, value); }
        }

        public SplitTypeWizardStepView()
        {
            this.InitializeComponent();
        }

        public static void SetVerticalOffsetValue(UIElement element, double value)
        {
            element.SetValue(VerticalOffsetValueProperty, value);
        }

        public static double GetVerticalOffsetValue(UIElement element)
        {
            return (double)element.GetValue(VerticalOffsetValueProperty);
        }

        private static void OnVerticalOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The hard cast means the attached property may only be set on a ScrollViewer; on any
            // other element it throws InvalidCastException.
            var scroller = (ScrollViewer)d;
            scroller.ScrollToVerticalOffset((double)e.NewValue);
        }

        private void DG_ScrollViewer_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var scroller = (ScrollViewer)sender;
            // A resize changes both the viewport and the scrollable range, so both are copied
            // again.
            this.SetValue(ViewPortHeightProperty, scroller.ViewportHeight);
            this.SetValue(ScrollableHeightProperty, scroller.ScrollableHeight);
        }
        private void DG_ScrollViewer_OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var scroller = (ScrollViewer)sender;
            this.SetValue(ViewPortHeightProperty, scroller.ViewportHeight);
            this.SetValue(ScrollableHeightProperty, scroller.ScrollableHeight);

            // Offset is stored only when the viewer moved vertically; changes that come just from
            // extent or viewport updates or horizontal scrolling leave ScrollValue as it was.
            if (e.VerticalChange > 0 || e.VerticalChange < 0)
            {
                this.SetValue(ScrollValueProperty, e.VerticalOffset);
            }
        }

        private void TileViewSupplierItems_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource is the innermost element that was hit, so the helper walks up the
            // visual tree to the tile; clicks outside any tile give null and are ignored.
            var radTileViewItem = UIHelper.FindVisualParent<RadTileViewItem>(e.OriginalSource as DependencyObject);
            if (radTileViewItem != null)
            {
                // The event is not marked handled, so the click still reaches the controls inside
                // the tile after the tile is selected.
                radTileViewItem.IsSelected = true;
            }
        }
    }
}
