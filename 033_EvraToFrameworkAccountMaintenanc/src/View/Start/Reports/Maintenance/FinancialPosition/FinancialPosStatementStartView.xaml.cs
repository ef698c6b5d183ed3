/*
 * Pairs a WPF user control with its XAML, which supplies all layout and bindings.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for FinancialPosStatementStartView.xaml
    /// </summary>
    public partial class FinancialPosStatementStartView : UserControl
    {
        public FinancialPosStatementStartView()
        {
            // Must run first, since it builds the element tree.
            InitializeComponent();
        }
    }
}
