/*
 * WPF user control code-behind whose only work is building the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
 {
    /// <summary>
    /// Interaction logic for EntityFinanceSupportDashboardStartView.xaml
    /// </summary>
    public partial class EntityFinanceSupportDashboardStartView : UserControl
    {
        public EntityFinanceSupportDashboardStartView()
        {
            // Setup added to this constructor that touches named elements belongs after this call.
            InitializeComponent();
        }
    
 }
}
