/*
 * Backs a WPF user control with no code-behind logic, so any behaviour must come from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement
{
    /// <summary>
    /// Interaction logic for InterCompanySettlementStartView.xaml
    /// </summary>
    public partial class InterCompanySettlementStartView : System.Windows.Controls.UserControl
    {
        public InterCompanySettlementStartView()
        {
            // Creates the XAML-declared content, so code added to this constructor later must run
            // after this line.
            InitializeComponent();
        }
    }
}
