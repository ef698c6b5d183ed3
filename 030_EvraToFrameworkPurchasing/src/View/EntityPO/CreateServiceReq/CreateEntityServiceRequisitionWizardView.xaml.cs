/*
 * Code-behind for a wizard view whose base type and content are declared in its XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// Interaction logic for CreateEntityServiceRequisitionWizardView.xaml
    /// </summary>
    public partial class CreateEntityServiceRequisitionWizardView
    {
        public CreateEntityServiceRequisitionWizardView()
        {
            // Builds the visual tree defined in the XAML.
            InitializeComponent();
        }
    }
}
