/*
 * A WPF user control defined in XAML; this code-behind only loads that markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SmartSplitOrder
{
    /// <summary>
    /// Interaction logic for SplitOrderWizardStepView.xaml
    /// </summary>
    public partial class SplitOrderWizardStepView : UserControl
    {
        public SplitOrderWizardStepView()
        {
            // Creates the visual tree from the markup. Code placed before this call cannot reach
            // named elements.
            InitializeComponent();
        }
    }
}
