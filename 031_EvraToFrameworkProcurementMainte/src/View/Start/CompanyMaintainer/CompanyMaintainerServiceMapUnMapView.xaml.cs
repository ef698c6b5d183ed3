/*
 * Code-behind for a WPF user control; all of its layout is declared in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerExistingAddEditServiceView.xaml
    /// </summary>
    public partial class CompanyMaintainerExistingAddEditServiceView : UserControl
    {
        public CompanyMaintainerExistingAddEditServiceView()
        {
            // Loads the markup; the control stays empty if this call is removed.
            InitializeComponent();
        }
    }
}
