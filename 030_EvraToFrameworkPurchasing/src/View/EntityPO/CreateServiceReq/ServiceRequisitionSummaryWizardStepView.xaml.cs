using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// The entity service requisition's summary step: the details, services, order lines and attachments.
    /// </summary>
    public partial class ServiceRequisitionSummaryWizardStepView : UserControl
    {
        public ServiceRequisitionSummaryWizardStepView()
        {
            InitializeComponent();
        }
    }
}
