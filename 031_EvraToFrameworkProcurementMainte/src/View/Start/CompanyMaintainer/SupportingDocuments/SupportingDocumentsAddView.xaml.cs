/*
 * Code-behind for a WPF user control with no behaviour beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments
{
    public partial class SupportingDocumentsAddView : UserControl
    {
        public SupportingDocumentsAddView()
        {
            // Named elements exist only after this call.
            InitializeComponent();
        }
    }
}
