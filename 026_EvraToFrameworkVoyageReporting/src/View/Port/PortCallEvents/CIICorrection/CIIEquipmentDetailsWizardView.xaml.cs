/*
 * Code-behind for a WPF user control; the partial class joins the class generated from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIIEquipmentDetailsWizardView.xaml
    /// </summary>
    public partial class CIIEquipmentDetailsWizardView : UserControl
    {
        public CIIEquipmentDetailsWizardView()
        {
            // Loads the XAML content and wires its named elements, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}
