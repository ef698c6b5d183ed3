/*
 * Code-behind for a WPF user control whose layout comes from its XAML, with no extra logic here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for VesselOperationEditPostingNodeView
    /// </summary>
    public partial class VesselOperationEditPostingNodeView : UserControl
    {
        public VesselOperationEditPostingNodeView()
        {
            // Builds the XAML-declared element tree each time the view is constructed.
            InitializeComponent();
        }
    }
}
