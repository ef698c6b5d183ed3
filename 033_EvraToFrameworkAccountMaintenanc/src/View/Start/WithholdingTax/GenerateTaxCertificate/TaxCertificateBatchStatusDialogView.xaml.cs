/*
 * WPF user control defined in its paired XAML markup; the code-behind does nothing beyond loading
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.WithholdingTax.GenerateTaxCertificate
{
    /// <summary>
    /// Interaction logic for TaxCertificateBatchStatusDialogView.xaml
    /// </summary>
    public partial class TaxCertificateBatchStatusDialogView : UserControl
    {
        public TaxCertificateBatchStatusDialogView()
        {
            // Builds the content declared in the XAML; without it the control shows nothing.
            InitializeComponent();
        }
    }
}
