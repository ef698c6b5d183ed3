/*
 * Code-behind of the CII tanker cargo summary wizard view; its constructor only builds the
 * elements declared in the XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIITankerCargoSummaryWizardView.xaml
    /// </summary>
    public partial class CIITankerCargoSummaryWizardView : System.Windows.Controls.UserControl
    {
        public CIITankerCargoSummaryWizardView()
        {
            InitializeComponent();
        }
    }
}
