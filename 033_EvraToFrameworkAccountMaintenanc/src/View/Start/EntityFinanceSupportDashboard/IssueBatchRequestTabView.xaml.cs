/*
 * Code-behind for a WPF user control that builds its markup in the constructor through
 * InitializeComponent and holds no other code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for IssueBatchRequestTabView.xaml
    /// </summary>
    public partial class IssueBatchRequestTabView : UserControl
    {
        public IssueBatchRequestTabView()
        {
            InitializeComponent();
        }
    }
}
