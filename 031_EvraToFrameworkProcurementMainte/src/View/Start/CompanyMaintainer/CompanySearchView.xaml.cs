/*
 * Code-behind for a XAML-defined WPF user control; its constructor only loads the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanySearchView.xaml
    /// </summary>
    public partial class CompanySearchView : UserControl
    {
        public CompanySearchView()
        {
            // Without this call the control shows no content.
            this.InitializeComponent();
        }
    }
}
