/*
 * Code-behind of the vessel locked invoice tab view; the constructor only runs InitializeComponent
 * to load its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for VesselLockedInvReqTabView.xaml
    /// </summary>
    public partial class VesselLockedInvReqTabView : UserControl
    {
        public VesselLockedInvReqTabView()
        {
            InitializeComponent();
        }
    }
}
