/*
 * Code-behind for a WPF user control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for AddCustomizeOrAdHocSummaryDialogView.xaml
    /// </summary>
    public partial class AddCustomizeOrAdHocSummaryDialogView : UserControl
    {
        public AddCustomizeOrAdHocSummaryDialogView()
        {
            // Must run first, since it creates the named elements declared in the XAML.
            InitializeComponent();
        }
    }
}
