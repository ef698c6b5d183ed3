/*
 * Code-behind for the trial balance by auxiliary report, a UserControl whose constructor just
 * loads its XAML.
 */
using System.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityTrialBalanceByAuxiliaryReportView.xaml
    /// </summary>
    public partial class EntityTrialBalanceByAuxiliaryReportView : UserControl
    {
        public EntityTrialBalanceByAuxiliaryReportView()
        {
            // This must stay the first step of construction, so that named elements exist before
            // use.
            InitializeComponent();
        }
    }
}
