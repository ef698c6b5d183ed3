/*
 * Code-behind for the trial balance report, a UserControl that only loads its XAML layout.
 */
using System.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityTrialBalanceReportView.xaml
    /// </summary>
    public partial class EntityTrialBalanceReportView : UserControl
    {
        public EntityTrialBalanceReportView()
        {
            // This creates the controls declared in the markup and connects them to this instance.
            InitializeComponent();
        }
    }
}
