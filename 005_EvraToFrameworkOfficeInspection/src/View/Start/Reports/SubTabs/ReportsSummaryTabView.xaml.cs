/*
 * Thin code-behind for a WPF user control that is defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Reports.SubTabs
{
    /// <summary>
    /// Interaction logic for ReportsSummaryTabView.xaml
    /// </summary>
    public partial class ReportsSummaryTabView : UserControl
    {
        public ReportsSummaryTabView()
        {
            // Elements named in the XAML exist only after this call loads the markup.
            InitializeComponent();
        }
    }
}
