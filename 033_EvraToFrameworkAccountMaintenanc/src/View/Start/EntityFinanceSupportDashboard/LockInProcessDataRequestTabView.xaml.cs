/*
 * Code-behind for a WPF user control; InitializeComponent in the constructor loads the XAML, and
 * no further logic lives here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for LockInProcessDataRequestTabView.xaml
    /// </summary>
    public partial class LockInProcessDataRequestTabView : UserControl
    {
        public LockInProcessDataRequestTabView()
        {
            InitializeComponent();
        }
    }
}
