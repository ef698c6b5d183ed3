/*
 * Constructor-only code-behind: all content of this user control comes from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for MelretecExtractReportNavigationView.xaml
    /// </summary>
    public partial class MelretecExtractReportNavigationView : UserControl
    {
        public MelretecExtractReportNavigationView()
        {
            // Any elements named in the XAML can only be used after this call.
            InitializeComponent();
        }
    }
}
