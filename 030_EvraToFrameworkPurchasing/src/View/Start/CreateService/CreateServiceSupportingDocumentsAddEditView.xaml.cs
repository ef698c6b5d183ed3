/*
 * Backs a WPF user control whose content is declared in XAML, so this code adds no logic of its
 * own.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CreateServiceSupportingDocumentsAddEditView.xaml
    /// </summary>
    public partial class CreateServiceSupportingDocumentsAddEditView : UserControl
    {
        public CreateServiceSupportingDocumentsAddEditView()
        {
            // This call has to run before any element declared in the XAML can be used.
            this.InitializeComponent();
        }
    }
}
