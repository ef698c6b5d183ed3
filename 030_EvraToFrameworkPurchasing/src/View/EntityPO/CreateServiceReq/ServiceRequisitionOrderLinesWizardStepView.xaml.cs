using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// The entity service requisition's order lines step: the component's spare parts and the lines picked from them.
    /// </summary>
    public partial class ServiceRequisitionOrderLinesWizardStepView : UserControl
    {
        public ServiceRequisitionOrderLinesWizardStepView()
        {
            InitializeComponent();
        }
    }
}
