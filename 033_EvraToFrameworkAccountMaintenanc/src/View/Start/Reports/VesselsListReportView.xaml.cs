/*
 * Code-behind for a WPF control defined entirely by XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class VesselsListReportView : UserControl
    {
        public VesselsListReportView()
        {
            // Parses the associated markup and attaches it to this control.
            InitializeComponent();
        }
    }
}
