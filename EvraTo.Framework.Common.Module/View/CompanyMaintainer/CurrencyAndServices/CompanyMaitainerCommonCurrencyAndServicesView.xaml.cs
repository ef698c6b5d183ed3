/*
 * Code-behind for the services and currencies view; everything it shows is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.CurrencyAndServices
{
    /// <summary>
    /// The company's services and currencies.
    /// </summary>
    public partial class CompanyMaitainerCommonCurrencyAndServicesView : UserControl
    {
        public CompanyMaitainerCommonCurrencyAndServicesView()
        {
            // Loads the XAML layout; named elements become usable only after this call.
            InitializeComponent();
        }
    }
}
