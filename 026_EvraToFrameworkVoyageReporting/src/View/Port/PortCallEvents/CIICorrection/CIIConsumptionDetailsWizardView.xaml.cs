/*
 * Code-behind for a WPF user control whose layout comes entirely from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIIConsumptionDetailsWizardView.xaml
    /// </summary>
    public partial class CIIConsumptionDetailsWizardView : UserControl
    {
        public CIIConsumptionDetailsWizardView()
        {
            // Builds the element tree from the XAML; named elements are null before this call.
            InitializeComponent();
        }
    }
}
