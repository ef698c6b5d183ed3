/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML-defined layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for CopyChartOfAccountDialogView.xaml
    /// </summary>
    public partial class CopyChartOfAccountDialogView : UserControl
    {
        public CopyChartOfAccountDialogView()
        {
            // Loads the markup and connects its named elements, so they stay null before this
            // call.
            InitializeComponent();
        }
    }
}
