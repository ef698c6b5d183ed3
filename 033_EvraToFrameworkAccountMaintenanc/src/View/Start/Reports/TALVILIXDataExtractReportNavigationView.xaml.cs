/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TALVILIXDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class TALVILIXDataExtractReportNavigationView : UserControl
    {
        public TALVILIXDataExtractReportNavigationView()
        {
            // Builds the visual tree declared in the paired markup before the control is used.
            InitializeComponent();
        }
    }
}
