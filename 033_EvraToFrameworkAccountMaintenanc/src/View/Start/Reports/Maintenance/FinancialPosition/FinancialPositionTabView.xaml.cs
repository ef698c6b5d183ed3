/*
 * Backs a WPF user control that only loads its XAML when it is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for FinancialPositionTabView.xaml
    /// </summary>
    public partial class FinancialPositionTabView : UserControl
    {
        public FinancialPositionTabView()
        {
            // Reads the XAML and wires up its named elements.
            InitializeComponent();
        }
    }
}
