/*
 * Constructs a WPF user control whose visual tree is declared in its paired XAML file; no logic
 * lives in code here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaitainerCurrencyAndServicesView.xaml
    /// </summary>
    public partial class CompanyMaitainerCurrencyAndServicesView : UserControl
    {
        public CompanyMaitainerCurrencyAndServicesView()
        {
            this.InitializeComponent();
        }
    }
}
