/*
 * Code-behind for a WPF user control whose constructor only loads the markup; it keeps no fields
 * and handles no events in code.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SupportingDocuments;

namespace EvraTo.Framework.OfficeInspection.View.Start.SupportingDocuments
{
    /// <summary>
    /// Interaction logic for SupportingDocumentsAddEditView.xaml
    /// </summary>
    public partial class SupportingDocumentsAddEditView : UserControl
    {
        public SupportingDocumentsAddEditView()
        {
            InitializeComponent();
        }
    }
}
