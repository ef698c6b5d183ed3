using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// The entity service requisition's service step: the service, its description and the accessory work.
    /// </summary>
    public partial class ServiceRequisitionServiceDetailsWizardStepView : UserControl
    {
        public ServiceRequisitionServiceDetailsWizardStepView()
        {
            InitializeComponent();
        }
    }
}
