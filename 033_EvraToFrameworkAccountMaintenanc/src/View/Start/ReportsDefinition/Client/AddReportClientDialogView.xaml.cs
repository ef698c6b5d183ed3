/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for AddReportClientDialogView.xaml
    /// </summary>
    public partial class AddReportClientDialogView : UserControl
    {
        public AddReportClientDialogView()
        {
            // Builds the element tree declared in the matching XAML.
            InitializeComponent();
        }
    }
}
