namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateRequisition
{
    /// <summary>
    /// Interaction logic for CreateEntityRequisitionWizardView.xaml: hosts the entity requisition
    /// wizard (CreateEntityRequisitionWizardViewModel) in a VWizardControl.
    /// </summary>
    public partial class CreateEntityRequisitionWizardView
    {
        public CreateEntityRequisitionWizardView()
        {
            InitializeComponent();
        }
    }
}
