/*
 * Code-behind for a WPF user control defined by its XAML markup, with no behaviour added here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAddEditCommoditiesView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddEditCommoditiesView : UserControl
    {
        public CompanyMaintainerAddEditCommoditiesView()
        {
            // Creates the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}
