/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateRequisition
{
    /// <summary>
    /// Interaction logic for RequisitionOrderLinesWizardStepView.xaml
    /// </summary>
    public partial class RequisitionOrderLinesWizardStepView : UserControl
    {

        public RequisitionOrderLinesWizardStepView()
        {
            // Loads the markup, so that named elements are set only after this call.
            InitializeComponent();
        }
    }
}
