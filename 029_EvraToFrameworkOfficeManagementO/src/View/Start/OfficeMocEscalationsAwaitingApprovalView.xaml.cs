/*
 * Code-behind for a user control that copies its bindable DropDownHeight onto the pending-reviews
 * drop-down button in that button's click handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeMOCEscalationsAwaitingApprovalView
    /// </summary>
    public partial class OfficeMOCEscalationsAwaitingApprovalView : UserControl
    {
        /// <summary>
        /// Defaults to 100.0, which is used whenever no caller or binding sets a height.
        /// </summary>
        public static readonly DependencyProperty DropDownHeightProperty =
            DependencyProperty.Register(nameof(DropDownHeight), typeof(double), typeof(OfficeMOCEscalationsAwaitingApprovalView), new PropertyMetadata(100.0));

        public double DropDownHeight
        {
            get { return (double)GetValue(DropDownHeightProperty); }
            set { SetValue(DropDownHeightProperty, value); }
        }

        public OfficeMOCEscalationsAwaitingApprovalView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the value at each call, so a height changed later takes effect from the next click
        /// on.
        /// </summary>
        private void PathDropDownPendingReviews_OnClick(object sender, RoutedEventArgs e)
        {
            ((RadDropDownButton)PathDropDownPendingReviews).DropDownHeight = DropDownHeight;
        }
    }
}
