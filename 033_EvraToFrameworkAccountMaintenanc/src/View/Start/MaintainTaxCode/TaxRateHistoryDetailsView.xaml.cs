/*
 * Backs a WPF user control whose layout and bindings live entirely in XAML; the code only loads
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for TaxRateHistoryDetailsView.xaml
    /// </summary>
    public partial class TaxRateHistoryDetailsView : System.Windows.Controls.UserControl
    {
        public TaxRateHistoryDetailsView()
        {
            // Builds the XAML-declared visual tree, without which the control would render
            // nothing.
            InitializeComponent();
        }
    }
}
