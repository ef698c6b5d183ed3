/*
 * Code-behind for a WPF user control with no logic of its own; its content is defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for RejectAccountRequestDialogView.xaml
    /// </summary>
    public partial class RejectAccountRequestDialogView : UserControl
    {
        public RejectAccountRequestDialogView()
        {
            // Loads the XAML and assigns named elements, which stay null until this runs.
            InitializeComponent();
        }
    }
}
