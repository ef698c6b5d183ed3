/*
 * WPF user control code-behind that only builds its XAML-defined view.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for AddAccountLineDialogView.xaml
    /// </summary>
    public partial class AddAccountLineDialogView : UserControl
    {
        public AddAccountLineDialogView()
        {
            // Loads the paired markup; named elements stay null before this call.
            InitializeComponent();
        }
    }
}
