/*
 * WPF user control code-behind; all its content and layout come from the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class GrossMarginReportCateringView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public GrossMarginReportCateringView()
        {
            InitializeComponent();
        }
    }
}
