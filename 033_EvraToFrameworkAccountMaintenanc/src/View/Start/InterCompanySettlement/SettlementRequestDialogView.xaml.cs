/*
 * Backs a WPF user control defined wholly in its XAML file, with a constructor that only loads
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement
{
    /// <summary>
    /// Interaction logic for SettlementRequestDialogView.xaml
    /// </summary>
    public partial class SettlementRequestDialogView : System.Windows.Controls.UserControl
    {
        public SettlementRequestDialogView()
        {
            // Instantiates the markup-declared elements, and removing it would leave the control
            // empty at runtime.
            InitializeComponent();
        }
    }
}
