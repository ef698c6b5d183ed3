/*
 * WPF user control whose layout and bindings live in its paired XAML, so this code-behind adds no
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.WithholdingTax.GenerateTaxCertificate
{
    /// <summary>
    /// Interaction logic for GenerateTaxCertificateStartView.xaml
    /// </summary>
    public partial class GenerateTaxCertificateStartView : UserControl
    {
        public GenerateTaxCertificateStartView()
        {
            // Builds the visual tree from the XAML; removing this call leaves the control blank.
            InitializeComponent();
        }
    }
}
