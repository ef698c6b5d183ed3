/*
 * Code-behind for a chart detail editing control with two bindable dependency properties; on load,
 * it reads PostingVisibility and sets ParentTitleWidth from its group boxes' measured widths.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    public partial class ChartDetailEditView : UserControl
    {
        /// <summary>
        /// Defaults to Visible, so the two-box width is used unless this is set otherwise before
        /// loading.
        /// </summary>
        public static readonly DependencyProperty PostingVisibilityProperty = DependencyProperty.Register("PostingVisibility", typeof(Visibility), typeof(ChartDetailEditView), new PropertyMetadata(Visibility.Visible));
        /// <summary>
        /// Stays 0.0 until the load handler assigns a measured width.
        /// </summary>
        public static readonly DependencyProperty ParentTitleWidthProperty = DependencyProperty.Register("ParentTitleWidth", typeof(double), typeof(ChartDetailEditView), new PropertyMetadata(0.0));

        public Visibility PostingVisibility
        {
            get { return (Visibility)GetValue(PostingVisibilityProperty); }
            set { SetValue(PostingVisibilityProperty, value); }
        }

        public double ParentTitleWidth
        {
            get { return (double)GetValue(ParentTitleWidthProperty); }
            set { SetValue(ParentTitleWidthProperty, value); }
        }

        public ChartDetailEditView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (PostingVisibility == Visibility.Visible)
            {
                // Adds both box widths plus an 8-unit gap; for example, 300 + 200 + 8 = 508.
                ParentTitleWidth = GroupBoxAccountDetails.ActualWidth + GroupBoxFixedAsset.ActualWidth + 8;
            }
            else
            {
                // Collapsed and Hidden both land here, so only the details box width counts.
                ParentTitleWidth = GroupBoxAccountDetails.ActualWidth;
            }
        }
    }
}
