/*
 * Code-behind for a WPF dialog user control; its only work is loading the elements declared in
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for ApproverReschedulePendingDialogView.xaml
    /// </summary>
    public partial class ApproverReschedulePendingDialogView : UserControl
    {
        public ApproverReschedulePendingDialogView()
        {
            // Must run first so the XAML-declared elements exist.
            InitializeComponent();
        }
    }
}
