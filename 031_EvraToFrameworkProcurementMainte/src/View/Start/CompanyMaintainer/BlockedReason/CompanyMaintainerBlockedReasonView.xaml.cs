/*
 * WPF user control that only loads its XAML layout on construction, with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.BlockedReason
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerBlockedReasonView.xaml
    /// </summary>
    public partial class CompanyMaintainerBlockedReasonView : UserControl
    {
        public CompanyMaintainerBlockedReasonView()
        {
            // Builds the markup-declared content; without this call the control would render
            // empty.
            InitializeComponent();
        }
    }
}
