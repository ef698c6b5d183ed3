/*
 * Hosts a drop-down whose height comes from this control's DropDownHeight dependency property. The
 * click handler copies the current value into PathDropDownPendingReviews, so a changed value
 * applies from the next click onward.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for DrillDownPendingView.xaml
    /// </summary>
    public partial class DrillDownPendingView : UserControl
    {
        #region Dependency Properties

        /// <summary>
        /// The default of 100 applies until a binding, style or local value sets one.
        /// </summary>
        public static readonly DependencyProperty DropDownHeightProperty =
            DependencyProperty.Register("DropDownHeight",
                typeof(double), typeof(DrillDownPendingView),
                new PropertyMetadata(100.0));

        #endregion

        public double DropDownHeight
        {
            get => (double)GetValue(DropDownHeightProperty);
            set => SetValue(DropDownHeightProperty, value);
        }

        public DrillDownPendingView()
        {
            InitializeComponent();
        }

        private void PathDropDownPendingReviews_OnClick(object sender, RoutedEventArgs e)
        {
            PathDropDownPendingReviews.DropDownHeight = DropDownHeight;
        }
    }
}
