/*
 * Code-behind for a WPF wizard-step control whose content and bindings all come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WHFreightOrder
{
    /// <summary>
    ///     Interaction logic for WHOrderDetailsWizardStepView.xaml
    /// </summary>
    public partial class WHOrderDetailsWizardStepView : UserControl
    {
        #region <INITIALIZATION>

        public WHOrderDetailsWizardStepView()
        {
            // Builds the control from its XAML markup; there is no other setup.
            InitializeComponent();
        }

        #endregion
    }
}
