/*
 * WPF user control code-behind whose only work is loading its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TALVILIXEuropeExtractReportNavigationView.xaml
    /// </summary>
    public partial class TALVILIXEuropeExtractReportNavigationView : UserControl
    {
        public TALVILIXEuropeExtractReportNavigationView()
        {
            // Creates the declared elements; named fields from the markup stay null until this
            // call.
            InitializeComponent();
        }
    }
}
