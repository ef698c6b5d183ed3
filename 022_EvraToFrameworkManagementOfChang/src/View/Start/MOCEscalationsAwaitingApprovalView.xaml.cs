/*
 * Code-behind for the escalations awaiting approval view. It exposes a bindable DropDownHeight
 * value and, on each click of the pending-reviews drop-down button, copies that value onto the
 * button so its popup opens at the current height.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCEscalationsAwaitingApprovalView.xaml
    /// </summary>
    public partial class MOCEscalationsAwaitingApprovalView
    {
        /// <summary>
        /// A dependency property, so XAML can bind, style or animate it. It falls back to 100.0
        /// when nothing sets it.
        /// </summary>
        public static readonly DependencyProperty DropDownHeightProperty = DependencyProperty.Register("DropDownHeight", typeof(double), typeof(MOCEscalationsAwaitingApprovalView), new PropertyMetadata(100.0));

        public double DropDownHeight
        {
            get { return (double) GetValue(DropDownHeightProperty); }
            set { SetValue(DropDownHeightProperty, value); }
        }

        public MOCEscalationsAwaitingApprovalView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The height is read at click time, so a change takes effect on the next click. The cast
        /// throws if the named element is not a RadDropDownButton.
        /// </summary>
        private void PathDropDownPendingReviews_OnClick(object sender, RoutedEventArgs e)
        {
            ((RadDropDownButton)PathDropDownPendingReviews).DropDownHeight = DropDownHeight;
        }
    }
}
