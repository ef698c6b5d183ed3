/*
 * Code-behind for a WPF wizard-step control whose content and bindings all come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WHReceiveOrder
{
    /// <summary>
    ///     Interaction logic for ReceiveQuantityWizardStepView.xaml
    /// </summary>
    public partial class ReceiveQuantityWizardStepView : UserControl
    {
        #region <INITIALIZATION>

        public ReceiveQuantityWizardStepView()
        {
            // Builds the control from its XAML markup; there is no other setup.
            InitializeComponent();
        }

        #endregion
    }
}
