/*
 * Markup-only WPF user control; its constructor just loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class MonthlyBudgetDistVesselListDialogView : UserControl
    {
        public MonthlyBudgetDistVesselListDialogView()
        {
            InitializeComponent();
        }
    }
}
