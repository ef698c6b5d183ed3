/*
 * Code-behind for a supporting documents view; the constructor only loads the layout defined in
 * the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments
{
    /// <summary>
    /// Interaction logic for SupportingDocumentDataView.xaml
    /// </summary>
    public partial class SupportingDocumentDataView : UserControl
    {
        public SupportingDocumentDataView()
        {
            InitializeComponent();
        }
    }
}
