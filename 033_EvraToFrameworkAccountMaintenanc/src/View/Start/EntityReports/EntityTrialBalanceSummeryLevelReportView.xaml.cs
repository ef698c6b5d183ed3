/*
 * Code-behind for the trial balance summary level report, a UserControl whose constructor only
 * loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityTrialBalanceSummeryLevelReportView.xaml
    /// </summary>
    public partial class EntityTrialBalanceSummeryLevelReportView : UserControl
    {
        public EntityTrialBalanceSummeryLevelReportView()
        {
            // Any setup added to this constructor belongs after this call, since named elements
            // exist only once it returns.
            InitializeComponent();
        }
    }
}
