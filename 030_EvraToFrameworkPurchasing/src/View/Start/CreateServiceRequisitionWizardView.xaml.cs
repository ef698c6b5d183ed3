/*
 * Code-behind for the service-requisition wizard control; the constructor only calls
 * InitializeComponent, which must run before any named XAML element is used.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for CreateServiceRequisitionWizardView.xaml
    /// </summary>
    public partial class CreateServiceRequisitionWizardView : UserControl
    {
        public CreateServiceRequisitionWizardView()
        {
            InitializeComponent();
        }
    }
}
