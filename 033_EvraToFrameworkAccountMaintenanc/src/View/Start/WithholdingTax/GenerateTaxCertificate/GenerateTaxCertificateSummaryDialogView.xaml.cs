/*
 * WPF user control whose whole appearance is declared in its paired XAML markup, with construction
 * as its only code.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.WithholdingTax.GenerateTaxCertificate
{
    /// <summary>
    /// Interaction logic for GenerateTaxCertificateSummaryDialogView.xaml
    /// </summary>
    public partial class GenerateTaxCertificateSummaryDialogView : UserControl
    {
        public GenerateTaxCertificateSummaryDialogView()
        {
            // Loads the markup-defined elements; named elements from the XAML are only set after
            // this call.
            InitializeComponent();
        }
    }
}
