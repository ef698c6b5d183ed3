/*
 * Code-behind for a WPF user control that holds no state; constructing it loads the paired XAML,
 * which defines everything it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for OfficeInspectionSummaryDialogView.xaml
    /// </summary>
    public partial class OfficeInspectionSummaryDialogView : UserControl
    {
        public OfficeInspectionSummaryDialogView()
        {
            InitializeComponent();
        }
    }
}
