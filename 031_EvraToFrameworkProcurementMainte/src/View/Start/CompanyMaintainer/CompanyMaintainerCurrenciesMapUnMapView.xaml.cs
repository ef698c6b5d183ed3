/*
 * WPF user control code-behind that only instantiates the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAddEditCurrenciesView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddEditCurrenciesView : UserControl
    {
        public CompanyMaintainerAddEditCurrenciesView()
        {
            // Parses the compiled markup and assigns the fields for named elements.
            InitializeComponent();
        }
    }
}
