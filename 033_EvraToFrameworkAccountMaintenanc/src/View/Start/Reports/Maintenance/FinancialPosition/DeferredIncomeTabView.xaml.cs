/*
 * Holds no logic of its own; the WPF user control is defined by its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for DeferredIncomeTabView.xaml
    /// </summary>
    public partial class DeferredIncomeTabView : UserControl
    {
        public DeferredIncomeTabView()
        {
            // Loads the markup, so named elements exist afterwards.
            InitializeComponent();
        }
    }
}
