/*
 * Declares five WPF user controls for the screens of a CII correction wizard, and each constructor
 * does nothing but build its visual tree from its XAML markup.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIIContainerSummaryWizardView.xaml
    /// </summary>
    public partial class CIIContainerSummaryWizardView : UserControl, IComponentConnector
    {
        public CIIContainerSummaryWizardView()
        {
            // Loads this control's XAML and connects its named elements, so any code that uses
            // those elements must come after this call.
            InitializeComponent();
        }
    }

    public partial class CIICorrectionDetailWizardStepView : UserControl, IComponentConnector
    {
        public CIICorrectionDetailWizardStepView()
        {
            // Builds the correction detail step's visual tree from its XAML.
            InitializeComponent();
        }
    }

    public partial class CIICorrectionStatementsAndDocumentsWizardStepView : UserControl, IComponentConnector
    {
        public CIICorrectionStatementsAndDocumentsWizardStepView()
        {
            // Builds the statements and documents step's visual tree from its XAML.
            InitializeComponent();
        }
    }
    
    public partial class CIICorrectionSummaryWizardStepView : UserControl, IComponentConnector
    {
        public CIICorrectionSummaryWizardStepView()
        {
            // Builds the summary step's visual tree from its XAML.
            InitializeComponent();
        }
    }

    public partial class CIICorrectionTypeWizardView : UserControl, IComponentConnector
    {
        public CIICorrectionTypeWizardView()
        {
            // Builds the correction type screen's visual tree from its XAML.
            InitializeComponent();
        }
    }
}
