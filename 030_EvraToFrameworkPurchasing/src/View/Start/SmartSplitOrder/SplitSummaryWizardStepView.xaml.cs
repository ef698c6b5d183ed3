/*
 * A WPF user control whose content lives in XAML; this code-behind only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SmartSplitOrder
{
    /// <summary>
    /// Interaction logic for SplitSummaryWizardStepView.xaml
    /// </summary>
    public partial class SplitSummaryWizardStepView : UserControl
    {
        public SplitSummaryWizardStepView()
        {
            // Loads the XAML and connects its named elements, which stay unavailable until this
            // call finishes.
            InitializeComponent();
        }
    }
}
