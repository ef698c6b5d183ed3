/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML markup when it is
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for LockedHOBRequestTabView.xaml
    /// </summary>
    public partial class LockedHOBRequestTabView : UserControl
    {
        public LockedHOBRequestTabView()
        {
            InitializeComponent();
        }
    }
}
