/*
 * A WPF user control whose code-behind only loads its XAML; layout and bindings live in the
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateRequisition
{
    /// <summary>
    /// Interaction logic for RequisitionServiceDetailsWizardStepView.xaml
    /// </summary>
    public partial class RequisitionServiceDetailsWizardStepView : UserControl
    {
        public RequisitionServiceDetailsWizardStepView()
        {
            // Builds the controls declared in the markup for this view.
            InitializeComponent();
        }
    }
}
