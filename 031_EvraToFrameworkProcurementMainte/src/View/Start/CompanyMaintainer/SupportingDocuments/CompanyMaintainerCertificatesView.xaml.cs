/*
 * Partial code-behind whose sole job is building the control from its markup at construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerCertificatesView.xaml
    /// </summary>
    public partial class CompanyMaintainerCertificatesView : UserControl
    {
        public CompanyMaintainerCertificatesView()
        {
            // Loads the XAML and connects named elements to their generated fields.
            InitializeComponent();
        }
    }
}
