/*
 * Partial WPF user control class whose constructor only builds the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments
{
    public partial class SupportingDocumentsEditView : UserControl
    {
        public SupportingDocumentsEditView()
        {
            // Without this call the control renders empty.
            InitializeComponent();
        }
    }
}
