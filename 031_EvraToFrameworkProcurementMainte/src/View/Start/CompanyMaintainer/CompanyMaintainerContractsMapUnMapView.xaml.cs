/*
 * Code-behind for a WPF user control whose visuals are declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAddEditContractsView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddEditContractsView : UserControl
    {
        public CompanyMaintainerAddEditContractsView()
        {
            // Builds the control from the XAML, so any code that touches named parts must come
            // after this call.
            InitializeComponent();
        }
    }
}
