/*
 * Mirrors a scroll viewer's state into three dependency properties, updated from its scroll and
 * size events: the viewport height, the scrollable height and the last vertical offset. An
 * attached property works in the other direction and scrolls whichever ScrollViewer it is set on
 * to the given offset. The scroll and size handlers share the same refresh of the height values,
 * and only the scroll handler records the offset. The view also selects the tile item under a
 * mouse press and hands hyperlink navigation to a shared helper.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Analysis
{
    public partial class EntityOrderQuoteAnalysisView
    {
        /// <summary>
        /// Viewport height of the scroll viewer, refreshed by both the scroll and size handlers; it
        /// stays 0.0 until the first event arrives.
        /// </summary>
        public static readonly DependencyProperty ViewPortHeightProperty = DependencyProperty.Register("ViewPortHeight",typeof(double)
                                               ,typeof(EntityOrderQuoteAnalysisView),
                                                new PropertyMetadata(0.0));
        public double ViewPortHeight
        {
            get
            {
                return (double)GetValue(ViewPortHeightProperty);
            }
            set
            {
                SetValue(ViewPortHeightProperty, value);
            }
        }

        /// <summary>
        /// Extent height minus viewport height: with a viewport of 300 and content of 1000, this is
        /// 700.
        /// </summary>
        public static readonly DependencyProperty ScrollableHeightProperty = DependencyProperty.Register("ScrollableHeight", typeof(double),
                                                typeof(EntityOrderQuoteAnalysisView), new PropertyMetadata(0.0));

        public double ScrollableHeight
        {
            get
            {
                return (double)GetValue(ScrollableHeightProperty);
            }

            set
            {
                SetValue(ScrollableHeightProperty, value);
            }
        }

        /// <summary>
        /// Registered as attached rather than regular, so setting it on a ScrollViewer scrolls that
        /// viewer through OnVerticalOffsetChanged; the callback fires only when the value changes,
        /// so setting the same offset again does not scroll.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetValueProperty = DependencyProperty.RegisterAttached("VerticalOffsetValue", typeof(double),
                              typeof(EntityOrderQuoteAnalysisView), new PropertyMetadata(0.0, OnVerticalOffsetChanged));
        public static void SetVerticalOffsetValue(UIElement element, double value)
        {
            element.SetValue(VerticalOffsetValueProperty, value);
        }

                    public static double GetVerticalOffsetValue(UIElement element)
                    {
                        return (double)element.GetValue(VerticalOffsetValueProperty);
                    }
                    /// <summary>
                    /// Holds the last vertical offset reported by a scroll event; size changes
                    /// never update it.
                    /// </summary>
                    public static readonly DependencyProperty ScrollValueProperty = DependencyProperty.Register("ScrollValue", typeof(double),
                                                typeof(EntityOrderQuoteAnalysisView), new PropertyMetadata(0.0));
        public double ScrollValue
        {
            get
            {
                return (double)GetValue(ScrollValueProperty);
            }

            set
            {
                SetValue(ScrollValueProperty, value);
            }
        }

        private void DG_ScrollViewer_OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var scrollViewer = (ScrollViewer)sender;
            SetValue(ViewPortHeightProperty, scrollViewer.ViewportHeight);
            SetValue(ScrollableHeightProperty, scrollViewer.ScrollableHeight);
            // ScrollChanged also fires for extent, viewport and horizontal changes with a
            // VerticalChange of 0, and only real vertical movement overwrites ScrollValue.
            if (e.VerticalChange > 0 || e.VerticalChange < 0)
            {
                SetValue(ScrollValueProperty, e.VerticalOffset);
            }
        }


        public EntityOrderQuoteAnalysisView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resizing alters the viewport and scrollable heights without a scroll event, so both are
        /// refreshed here while ScrollValue is left as it was.
        /// </summary>
        private void DG_ScrollViewer_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var scrollViewer = (ScrollViewer)sender;
            SetValue(ViewPortHeightProperty, scrollViewer.ViewportHeight);
            SetValue(ScrollableHeightProperty, scrollViewer.ScrollableHeight);
        }

        private static void OnVerticalOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast requires that the attached property be set only on ScrollViewer instances.
            ScrollViewer s = (ScrollViewer)d;
            s.ScrollToVerticalOffset((double)e.NewValue);
        }
 

        /// <summary>
        /// Preview events tunnel, so this runs before the inner control under the pointer handles
        /// the press, and the tile is selected wherever inside it the press lands.
        /// </summary>
        private void TileViewSupplierItems_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var tileItem = UIHelper.FindVisualParent<Telerik.Windows.Controls.RadTileViewItem>(e.OriginalSource as DependencyObject);

            // A press outside any tile item finds no match and leaves the selection unchanged.
            if (tileItem != null)
            {
                tileItem.IsSelected = true;
            }
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The Hyperlink itself is passed on, and the event's Uri is not read here.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }




    }
}
